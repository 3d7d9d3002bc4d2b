/*
 * Runs as a modal form that walks the tableKarDok rows picked by the year and month of
 * parent.v_data_akt and by bounds held three parents up, and for each row that passes Range builds
 * or updates one tableROB_KarDok_IILink58 record. Each row load does three lookups in order: a
 * tableAMNKaSTraLink26 record, a tableROB_KarDok_IILink49 record flagged as first, and the Link58
 * record whose key mixes row fields with the counters v_NrKolMilaro and v_NrKolRoz. InitializeForm
 * drives the loop. Group-break hooks on SyZak and KRSTPlusNrInw run first, then RowInitialize,
 * RowContent and RowFinalize fill Link58, and the mode decides what is written. Update events on
 * key fields re-run the matching lookups, so the handlers are detached while a row is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using System.Collections;
using KMPRuntime.Lang;
using Runtime = KMPRuntime.Lang.Runtime;
using Strings = KMPRuntime.Lang.Strings;
using Language = KMPRuntime.Lang.Language;
using Dates = KMPRuntime.Lang.Dates;
using System.Data.Common;
using RalsaDex;
using ZenteNor.Main_Program;
using System.Runtime.CompilerServices;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public class Tworz_rob : Form
	{
		/// <summary>
		/// Same text that Formatv_juz_jest_FRST returns and that v_juz_jest_FRST_String passes to
		/// Language.Str and Language.ValBool.
		/// </summary>
		private const string format_v_juz_jest_FRST = "X";

		/// <summary>
		/// Created fresh in Run. Most methods dereference it without a null check, so they can only
		/// be used once Run has started. BindControls is the exception and does nothing while it is
		/// null.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		/// <summary>
		/// Created in RegisterFields from both constructors. Every table field, the two counters,
		/// v_juz_jest_FRST and vPonizej_LinkWrite are registered on it by name. InitializeForm
		/// calls its UndoRecordData, RedoRecordData and MemorizeRecordData around the group-break
		/// hooks.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Backing value of v_juz_jest_FRST. It is true when the last Link49 lookup found a record
		/// with PierwszyRekord set for the current SyZak, KRST and NrInw. Writing it directly, as
		/// the third delegate in RegisterFields does, skips both the dirty flag and the update
		/// event.
		/// </summary>
		public bool field_v_juz_jest_FRST;

		/// <summary>
		/// Set by the v_juz_jest_FRST setter on a real change and cleared by ResetDirty.
		/// RegisterFields hands it to reflect as the dirty probe.
		/// </summary>
		public bool isDirty_v_juz_jest_FRST;

		/// <summary>
		/// Program that opened this form, and its chain supplies the outside data.
		/// parent.v_data_akt fixes the year and month, parent.parent.v_plik_rob names the file for
		/// TableROB_KarDok_II, and parent.parent.parent holds the bounds, the ESC flag and the
		/// NrInw mask. The parameterless constructor leaves it null, but Run needs it because
		/// RegisterUpdateHandlers subscribes to parent.v_data_akt.
		/// </summary>
		[ParentProgram(false, true)]
		public R_i_M parent;

		/// <summary>
		/// Source of the rows that InitializeForm walks, built and parameterized in InitDatabase.
		/// DataInitialize returns false when it is null or has no row at the requested index, and
		/// that ends the loop.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableKarDok;

		/// <summary>
		/// Lookup source for one Link26 record. Its filter matches Rok, Miesiac, KRST and NrInw,
		/// and only row 0 of the result is ever read.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource26tableAMNKaSTra;

		/// <summary>
		/// Lookup source that tells whether a record with PierwszyRekord = true already exists for
		/// the current SyZak, KRST and NrInw. Its result sets v_juz_jest_FRST.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource49tableROB_KarDok_II;

		/// <summary>
		/// Lookup source for the Link58 record of the current row. The same key and the same miss
		/// defaults are written out in LoadTableRow58tableROB_KarDok_II and in both branches of
		/// DataInitialize, so a change to either must be made in all three places.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource58tableROB_KarDok_II;

		/// <summary>
		/// Child program. Terminate, CloseForm and ProcessKeys call it, each behind a null check.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		/// <summary>
		/// Decision dialog taken from ClassRepository in RowFinalize when the last key was
		/// &lt;Esc&gt;. It is kept in the field so Terminate, CloseForm and ProcessKeys can reach
		/// it later.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// Delegate list behind eventUpdate_v_juz_jest_FRST. RegisterUpdateHandlers adds
		/// Update_v_juz_jest_FRST to it, so any change of the flag reloads Link58.
		/// </summary>
		private EventHandler handlerUpdate_v_juz_jest_FRST;

		private IContainer components;

		/// <summary>
		/// Labels and editors laid out in InitializeComponent. The two EditEmpty_Name editors are
		/// disabled and only show the month and year of parent.v_data_akt. The three
		/// EdittableKarDok editors write back to tableKarDok in their Validated handlers.
		/// </summary>
		public WideLabel Label_Mies_;

		public NumberEditor EditEmpty_Name;

		public WideLabel LabelEmpty_Name;

		public NumberEditor EditEmpty_Name_1;

		public WideLabel Label_Zakl_;

		/// <summary>
		/// The designer limits it to 0..999. Its Validated handler stores the value in
		/// tableKarDok.SyZak, which raises Update_SyZakTableKarDok.
		/// </summary>
		public NumberEditor EdittableKarDok_SyZak_SY_zakladu_Z;

		public WideLabel LabelKRST;

		/// <summary>
		/// The designer limits it to 0..999. Storing its value in tableKarDok.KRST raises
		/// Update_KRSTTableKarDok.
		/// </summary>
		public NumberEditor EdittableKarDok_KRST_KRST;

		public WideLabel Label_Nr_inw_;

		/// <summary>
		/// BindControls replaces its designer mask on every refresh with the trimmed WzorNrInw of
		/// parent.parent.parent.tableAMParAmorLink70.
		/// </summary>
		public TextEditor EdittableKarDok_NrInw_S_Indeks;

		/// <summary>
		/// Off-screen parking control at TabIndex 0. RowInitialize hides it, and ProcessKeys passes
		/// it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Off-screen parking control at TabIndex 98. PerformGUI treats reaching that tab index as
		/// the end of the record and wraps focus back to the first stop.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Current row of the main source. Its fields feed every lookup key and are copied into
		/// Link58 when no Link58 record exists yet.
		/// </summary>
		public TableKarDok tableKarDok = new TableKarDok();

		/// <summary>
		/// Attributes of the record found for the current KRST and NrInw. Range tests them against
		/// the parent bounds, and the Link58 miss defaults copy several of them.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink26 = new TableAMNKaSTra();

		/// <summary>
		/// Holds the record found by the first-record lookup, or zeros and an empty NrInw on a
		/// miss. The Link58 key reads its RokPlusmiec only for RodzOper "O" while v_juz_jest_FRST
		/// is true.
		/// </summary>
		public TableROB_KarDok_II tableROB_KarDok_IILink49 = new TableROB_KarDok_II();

		/// <summary>
		/// Record filled and written once per accepted row by InitializeForm. It is either read
		/// from DataSource58 or seeded from tableKarDok, Link26 and the counters.
		/// </summary>
		public TableROB_KarDok_II tableROB_KarDok_IILink58 = new TableROB_KarDok_II();

		/// <summary>
		/// Counter for RodzOper "P" rows inside one KRSTPlusNrInw group.
		/// ChangeInitialize_field_KRSTPlusNrInwPREFIX resets it to 0 and RowInitialize raises it by
		/// 1. The Link58 key uses the value minus one, so the first "P" row of a group (counter 1)
		/// gets NrKolejny 0 and the second gets 1.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny v_NrKolMilaro => data_v_NrKolMilaro;

		/// <summary>
		/// Same scheme as v_NrKolMilaro, but for RodzOper "R" rows. The two counters run
		/// separately, so the n-th "P" row and the n-th "R" row of a group compute the same
		/// NrKolejny. When the other key fields also match they reach one Link58 record, one row
		/// filling the _P fields and the other the _R fields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNr_kolejny v_NrKolRoz => data_v_NrKolRoz;

		/// <summary>
		/// Returns the same text as format_v_juz_jest_FRST.
		/// </summary>
		public virtual string Formatv_juz_jest_FRST => "X";

		/// <summary>
		/// The setter does nothing when the value is unchanged. On a change it marks the field
		/// dirty and raises the update event, which leads to a Link58 reload. So when a
		/// first-record lookup flips the flag, Link58 is looked up again with the new RokPlusmiec
		/// choice and PierwszyRekord default.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_juz_jest_FRST
		{
			get
			{
				return field_v_juz_jest_FRST;
			}
			set
			{
				if (field_v_juz_jest_FRST != value)
				{
					field_v_juz_jest_FRST = value;
					isDirty_v_juz_jest_FRST = true;
					if (handlerUpdate_v_juz_jest_FRST != null)
					{
						handlerUpdate_v_juz_jest_FRST(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of v_juz_jest_FRST through Language.Str and Language.ValBool with the "X"
		/// format. The setter goes through the property, so it raises the same update event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_juz_jest_FRST_String
		{
			get
			{
				return Language.Str(v_juz_jest_FRST, "X");
			}
			set
			{
				v_juz_jest_FRST = Language.ValBool(value, "X");
			}
		}

		/// <summary>
		/// Registered on reflect as "vPonizej LinkWrite", cleared by ResetDirty, and its changes
		/// only refresh the editors.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vPonizej_LinkWrite => data_vPonizej_LinkWrite;

		/// <summary>
		/// Created once with the form. The update handlers are attached to this instance, so
		/// putting a new object here would leave them on the old one.
		/// </summary>
		private DataNr_kolejny data_v_NrKolMilaro { get; set; } = new DataNr_kolejny();


		private DataNr_kolejny data_v_NrKolRoz { get; set; } = new DataNr_kolejny();


		private DataTak_Nie_P data_vPonizej_LinkWrite { get; set; } = new DataTak_Nie_P();


		/// <summary>
		/// Both accessors are synchronized, so add and remove lock the form instance while the
		/// delegate list is recombined.
		/// </summary>
		public event EventHandler eventUpdate_v_juz_jest_FRST
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_juz_jest_FRST = (EventHandler)Delegate.Combine(handlerUpdate_v_juz_jest_FRST, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_juz_jest_FRST = (EventHandler)Delegate.Remove(handlerUpdate_v_juz_jest_FRST, value);
			}
		}

		/// <summary>
		/// Leaves parent null. RegisterFields does not need it, but Run does.
		/// </summary>
		public Tworz_rob()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Used by Provide. parent is set after InitializeComponent and before RegisterFields, and
		/// RegisterFields does not read it.
		/// </summary>
		public Tworz_rob(R_i_M parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Both the Link49 and the Link58 keys contain SyZak, so both lookups are redone, in that
		/// order. A change of v_juz_jest_FRST or of Link49.RokPlusmiec during the first call can
		/// already reload Link58 through their own handlers before the explicit second call.
		/// </summary>
		private void Update_SyZakTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow49tableROB_KarDok_II();
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// RokPlusmiec only feeds the Link58 key, so only Link58 is reloaded.
		/// </summary>
		private void Update_RokPlusmiecTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// KRST is part of the Link26 and Link49 keys. Link58 is keyed on KRSTPlusNrInw instead and
		/// is reloaded here only indirectly, when the Link49 result changes the flag or
		/// RokPlusmiec.
		/// </summary>
		private void Update_KRSTTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow26tableAMNKaSTra();
			LoadTableRow49tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// Same dependencies as a KRST change: NrInw is in the Link26 and Link49 keys but not in
		/// the Link58 key.
		/// </summary>
		private void Update_NrInwTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow26tableAMNKaSTra();
			LoadTableRow49tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// KRSTPlusNrInw is a Link58 key field. A new group also resets the counters in its PREFIX
		/// hook, which reloads Link58 as well.
		/// </summary>
		private void Update_KRSTPlusNrInwTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// RodzOper chooses both the RokPlusmiec source and the NrKolejny formula of the Link58
		/// key.
		/// </summary>
		private void Update_RodzOperTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// WNP is a Link58 key field.
		/// </summary>
		private void Update_WNPTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// SyGrWNP is a Link58 key field.
		/// </summary>
		private void Update_SyGrWNPTableKarDok(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// The counter drives NrKolejny for "P" rows.
		/// </summary>
		private void Update_v_NrKolMilaro(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// The counter drives NrKolejny for "R" rows.
		/// </summary>
		private void Update_v_NrKolRoz(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// The flag chooses the RokPlusmiec source for "O" rows and sets PierwszyRekord when a
		/// Link58 record is seeded.
		/// </summary>
		private void Update_v_juz_jest_FRST(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// For an "O" row with a first record, the Link58 RokPlusmiec key comes from Link49, so a
		/// change there must reach Link58.
		/// </summary>
		private void Update_RokPlusmiecTableROB_KarDok_IILink49(object sender, EventArgs e)
		{
			LoadTableRow58tableROB_KarDok_II();
			BindControls();
		}

		/// <summary>
		/// Looks up the record flagged first for the current tableKarDok SyZak, KRST and NrInw. The
		/// filter set in InitDatabase compares only the Min parameters, and each Max repeats the
		/// same value. A hit reads the record and sets v_juz_jest_FRST to true. A miss clears
		/// Link49 and sets the flag to false. Nothing happens while the source is null, which is
		/// the case before InitDatabase and after Terminate.
		/// </summary>
		private void LoadTableRow49tableROB_KarDok_II()
		{
			if (DataSource49tableROB_KarDok_II != null)
			{
				DataSource49tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
				DataSource49tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
				DataSource49tableROB_KarDok_II.AddQuery("KRSTMin", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
				DataSource49tableROB_KarDok_II.AddQuery("KRSTMax", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
				DataSource49tableROB_KarDok_II.AddQuery("NrInwMin", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
				DataSource49tableROB_KarDok_II.AddQuery("NrInwMax", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
				DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMin", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
				DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMax", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
				// All key parameters are added before ReinitSource, so the source is rebuilt with
				// the complete key.
				DataSource49tableROB_KarDok_II.ReinitSource();
			}
			if (DataSource49tableROB_KarDok_II != null)
			{
				if (DataSource49tableROB_KarDok_II.HasRow(0))
				{
					DataRowView row = DataSource49tableROB_KarDok_II.ReadRow(0);
					tableROB_KarDok_IILink49.ReadIdentity(row);
					tableROB_KarDok_IILink49.ReadSyZak(row);
					tableROB_KarDok_IILink49.ReadKRST(row);
					tableROB_KarDok_IILink49.ReadNrInw(row);
					tableROB_KarDok_IILink49.ReadPierwszyRekord(row);
					tableROB_KarDok_IILink49.ReadRokPlusmiec(row);
					v_juz_jest_FRST = true;
				}
				else
				{
					tableROB_KarDok_IILink49.ResetIdentity();
					tableROB_KarDok_IILink49.SyZak.SY_zakladu_Z = 0;
					tableROB_KarDok_IILink49.KRST.KRST = 0;
					tableROB_KarDok_IILink49.NrInw.S_Indeks = "";
					tableROB_KarDok_IILink49.PierwszyRekord.Tak_Nie_P = false;
					tableROB_KarDok_IILink49.RokPlusmiec = 0;
					v_juz_jest_FRST = false;
				}
			}
		}

		/// <summary>
		/// Finds the Link58 record keyed by SyZak, WNP, SyGrWNP, KRSTPlusNrInw, RokPlusmiec and
		/// NrKolejny. It depends on Link49 and v_juz_jest_FRST for RokPlusmiec and PierwszyRekord,
		/// and on Link26 for the seeded attributes, so those must be loaded first. A hit reads
		/// every field and returns. A miss seeds a new record with all amounts at zero, ready for
		/// RowFinalize to fill.
		/// </summary>
		private void LoadTableRow58tableROB_KarDok_II()
		{
			if (DataSource58tableROB_KarDok_II != null)
			{
				DataSource58tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
				DataSource58tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
				DataSource58tableROB_KarDok_II.AddQuery("WNPMin", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
				DataSource58tableROB_KarDok_II.AddQuery("WNPMax", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
				DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMin", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
				DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMax", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
				DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMin", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
				DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMax", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
				// RokPlusmiec key: for RodzOper "O" when a first record exists, the first record's
				// value, otherwise the row's own. Example: an "O" row with RokPlusmiec 7 while
				// Link49 holds 3 is looked up under 3, so its amounts go to that record.
				DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMin", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
				DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMax", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
				// NrKolejny key: 0 for "B" and "O", the counter minus one for "P" (v_NrKolMilaro)
				// and "R" (v_NrKolRoz), and 0 for any other RodzOper. Example: the third "P" row
				// of a group ends at counter 3 after RowInitialize, so it gets NrKolejny 2.
				// Lookups made earlier in loading use the older counter value and are replaced by
				// the reload that the bump triggers.
				DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMin", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
				DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMax", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
				DataSource58tableROB_KarDok_II.ReinitSource();
			}
			if (DataSource58tableROB_KarDok_II != null)
			{
				if (DataSource58tableROB_KarDok_II.HasRow(0))
				{
					DataRowView row = DataSource58tableROB_KarDok_II.ReadRow(0);
					tableROB_KarDok_IILink58.ReadIdentity(row);
					tableROB_KarDok_IILink58.ReadSyZak(row);
					tableROB_KarDok_IILink58.ReadWNP(row);
					tableROB_KarDok_IILink58.ReadSyGrWNP(row);
					tableROB_KarDok_IILink58.ReadKRSTPlusNrInw(row);
					tableROB_KarDok_IILink58.ReadRokPlusmiec(row);
					tableROB_KarDok_IILink58.ReadNrKolejny(row);
					tableROB_KarDok_IILink58.ReadWPBOMM(row);
					tableROB_KarDok_IILink58.ReadUmBOMM(row);
					tableROB_KarDok_IILink58.ReadMies_PR(row);
					tableROB_KarDok_IILink58.ReadSyDok_P(row);
					tableROB_KarDok_IILink58.ReadNrDok_P(row);
					tableROB_KarDok_IILink58.ReadWPPrzych(row);
					tableROB_KarDok_IILink58.ReadUmPrzych(row);
					tableROB_KarDok_IILink58.ReadSyDok_R(row);
					tableROB_KarDok_IILink58.ReadNrDok_R(row);
					tableROB_KarDok_IILink58.ReadWPRozch(row);
					tableROB_KarDok_IILink58.ReadUmRozch(row);
					tableROB_KarDok_IILink58.ReadUmBiez(row);
					tableROB_KarDok_IILink58.ReadUmKor(row);
					tableROB_KarDok_IILink58.ReadRok(row);
					tableROB_KarDok_IILink58.ReadKRST(row);
					tableROB_KarDok_IILink58.ReadNrInw(row);
					tableROB_KarDok_IILink58.ReadDzWyst(row);
					tableROB_KarDok_IILink58.ReadPierwszyRekord(row);
					tableROB_KarDok_IILink58.ReadSyRoWNP(row);
					tableROB_KarDok_IILink58.ReadDSP(row);
					tableROB_KarDok_IILink58.ReadNazwa(row);
					tableROB_KarDok_IILink58.ReadStBil(row);
					tableROB_KarDok_IILink58.ReadWspPodwBil(row);
					tableROB_KarDok_IILink58.ReadLiczUmAm(row);
					tableROB_KarDok_IILink58.ReadMetBil(row);
					tableROB_KarDok_IILink58.ReadBloBil(row);
					tableROB_KarDok_IILink58.ReadSezon(row);
					// A found record keeps its stored amounts, so RowFinalize overwrites or adds
					// on top of them.
					return;
				}
				// Miss: the key fields come from tableKarDok using the same RokPlusmiec and
				// NrKolejny rules as the query, and the amounts and document fields start at zero
				// or empty.
				tableROB_KarDok_IILink58.ResetIdentity();
				tableROB_KarDok_IILink58.SyZak.SY_zakladu_Z = tableKarDok.SyZak.SY_zakladu_Z;
				tableROB_KarDok_IILink58.WNP.Tak_Nie_P = tableKarDok.WNP.Tak_Nie_P;
				tableROB_KarDok_IILink58.SyGrWNP.SySlownik = tableKarDok.SyGrWNP.SySlownik;
				tableROB_KarDok_IILink58.KRSTPlusNrInw = tableKarDok.KRSTPlusNrInw;
				tableROB_KarDok_IILink58.RokPlusmiec = (Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec;
				tableROB_KarDok_IILink58.NrKolejny.Nr_kolejny = (Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O")) ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : ((!Strings.StrEquals(tableKarDok.RodzOper, "R")) ? 0 : (v_NrKolRoz.Nr_kolejny - 1)));
				tableROB_KarDok_IILink58.WPBOMM.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.UmBOMM.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.Mies_PR.Miesiac = 0;
				tableROB_KarDok_IILink58.SyDok_P.SY_dokumentu_Z = "";
				tableROB_KarDok_IILink58.NrDok_P.NR_dokumentu = 0;
				tableROB_KarDok_IILink58.WPPrzych.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.UmPrzych.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.SyDok_R.SY_dokumentu_Z = "";
				tableROB_KarDok_IILink58.NrDok_R.NR_dokumentu = 0;
				tableROB_KarDok_IILink58.WPRozch.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.UmRozch.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.UmBiez.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.UmKor.S_Kwota = 0.0m;
				tableROB_KarDok_IILink58.Rok.Rok = tableKarDok.Rok.Rok;
				tableROB_KarDok_IILink58.KRST.KRST = tableKarDok.KRST.KRST;
				tableROB_KarDok_IILink58.NrInw.S_Indeks = tableKarDok.NrInw.S_Indeks;
				tableROB_KarDok_IILink58.DzWyst.Data = tableKarDok.DzWyst.Data;
				// A new record is flagged as first only when the Link49 lookup found no first
				// record for this SyZak, KRST and NrInw.
				tableROB_KarDok_IILink58.PierwszyRekord.Tak_Nie_P = !v_juz_jest_FRST;
				// Attributes are copied from Link26 as last loaded. After a Link26 miss they are
				// empty strings, zero and false.
				tableROB_KarDok_IILink58.SyRoWNP = tableAMNKaSTraLink26.SyRodzWNP;
				tableROB_KarDok_IILink58.DSP = tableAMNKaSTraLink26.DSP;
				tableROB_KarDok_IILink58.Nazwa.NZ_asortymentu = tableAMNKaSTraLink26.Nazwa;
				tableROB_KarDok_IILink58.StBil = tableAMNKaSTraLink26.StopaBil;
				tableROB_KarDok_IILink58.WspPodwBil = tableAMNKaSTraLink26.WspPodwBil;
				tableROB_KarDok_IILink58.LiczUmAm = tableAMNKaSTraLink26.LiczUmAm;
				tableROB_KarDok_IILink58.MetBil = tableAMNKaSTraLink26.MetodaBil;
				tableROB_KarDok_IILink58.BloBil.Tak_Nie_P = tableAMNKaSTraLink26.BlokadaBil;
				tableROB_KarDok_IILink58.Sezon.Tak_Nie_P = tableAMNKaSTraLink26.Sezon;
			}
		}

		/// <summary>
		/// Looks up the record by the year and month in parent.parent.parent.P_rok_Do and P_mc_Do,
		/// not by the row's own period, together with the row's KRST and NrInw. A miss sets every
		/// field to zero, an empty string, Dates.InitialDate or false, and Range then tests these
		/// like real values.
		/// </summary>
		private void LoadTableRow26tableAMNKaSTra()
		{
			if (DataSource26tableAMNKaSTra != null)
			{
				DataSource26tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
				DataSource26tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
				DataSource26tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
				DataSource26tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
				DataSource26tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
				DataSource26tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
				DataSource26tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
				DataSource26tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
				DataSource26tableAMNKaSTra.ReinitSource();
			}
			if (DataSource26tableAMNKaSTra != null)
			{
				if (DataSource26tableAMNKaSTra.HasRow(0))
				{
					DataRowView row = DataSource26tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink26.ReadIdentity(row);
					tableAMNKaSTraLink26.ReadRok(row);
					tableAMNKaSTraLink26.ReadMiesiac(row);
					tableAMNKaSTraLink26.ReadKRST(row);
					tableAMNKaSTraLink26.ReadNrInw(row);
					tableAMNKaSTraLink26.ReadSyRoMaj(row);
					tableAMNKaSTraLink26.ReadSyGrRoMaj(row);
					tableAMNKaSTraLink26.ReadSyGoWy(row);
					tableAMNKaSTraLink26.ReadSyRodzDz(row);
					tableAMNKaSTraLink26.ReadDzEkspl(row);
					tableAMNKaSTraLink26.ReadSyTyp(row);
					tableAMNKaSTraLink26.ReadSyRodzWNP(row);
					tableAMNKaSTraLink26.ReadDSP(row);
					tableAMNKaSTraLink26.ReadNazwa(row);
					tableAMNKaSTraLink26.ReadStopaBil(row);
					tableAMNKaSTraLink26.ReadWspPodwBil(row);
					tableAMNKaSTraLink26.ReadLiczUmAm(row);
					tableAMNKaSTraLink26.ReadMetodaBil(row);
					tableAMNKaSTraLink26.ReadBlokadaBil(row);
					tableAMNKaSTraLink26.ReadSezon(row);
					return;
				}
				tableAMNKaSTraLink26.ResetIdentity();
				tableAMNKaSTraLink26.Rok = 0L;
				tableAMNKaSTraLink26.Miesiac = 0L;
				tableAMNKaSTraLink26.KRST = 0L;
				tableAMNKaSTraLink26.NrInw = "";
				tableAMNKaSTraLink26.SyRoMaj = "";
				tableAMNKaSTraLink26.SyGrRoMaj = "";
				tableAMNKaSTraLink26.SyGoWy = "";
				tableAMNKaSTraLink26.SyRodzDz = "";
				tableAMNKaSTraLink26.DzEkspl = Dates.InitialDate;
				tableAMNKaSTraLink26.SyTyp = "";
				tableAMNKaSTraLink26.SyRodzWNP = "";
				tableAMNKaSTraLink26.DSP = "";
				tableAMNKaSTraLink26.Nazwa = "";
				tableAMNKaSTraLink26.StopaBil = 0.0m;
				tableAMNKaSTraLink26.WspPodwBil = 0.0m;
				tableAMNKaSTraLink26.LiczUmAm = "";
				tableAMNKaSTraLink26.MetodaBil = "";
				tableAMNKaSTraLink26.BlokadaBil = false;
				tableAMNKaSTraLink26.Sezon = false;
			}
		}

		/// <summary>
		/// Sends each field change either to a reload handler or to plain BindControls. Fields that
		/// are part of a lookup key get an Update_ handler that re-runs the dependent lookups, and
		/// all other fields only refresh the editors. Every subscription here needs a matching
		/// removal in UnregisterUpdateHandlers. DataInitialize pairs the two calls on every row, so
		/// an unmatched add would add one more call per row.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableKarDok.Rok.eventUpdate_Rok += BindControls;
			tableKarDok.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableKarDok;
			tableKarDok.Mies.eventUpdate_Miesiac += BindControls;
			tableKarDok.eventUpdate_RokPlusmiec += Update_RokPlusmiecTableKarDok;
			tableKarDok.KRST.eventUpdate_KRST += Update_KRSTTableKarDok;
			tableKarDok.NrInw.eventUpdate_S_Indeks += Update_NrInwTableKarDok;
			tableKarDok.eventUpdate_KRSTPlusNrInw += Update_KRSTPlusNrInwTableKarDok;
			tableKarDok.eventUpdate_RodzOper += Update_RodzOperTableKarDok;
			tableKarDok.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tableKarDok.eventUpdate_SyOper += BindControls;
			tableKarDok.NrDok.eventUpdate_NR_dokumentu += BindControls;
			tableKarDok.WNP.eventUpdate_Tak_Nie_P += Update_WNPTableKarDok;
			tableKarDok.SyGrWNP.eventUpdate_SySlownik += Update_SyGrWNPTableKarDok;
			tableKarDok.DzWyst.eventUpdate_Data += BindControls;
			tableKarDok.WPBOMM.eventUpdate_S_Kwota += BindControls;
			tableKarDok.WPPrzych.eventUpdate_S_Kwota += BindControls;
			tableKarDok.WPRozch.eventUpdate_S_Kwota += BindControls;
			tableKarDok.UmBOMM.eventUpdate_S_Kwota += BindControls;
			tableKarDok.UmPrzych.eventUpdate_S_Kwota += BindControls;
			tableKarDok.UmRozch.eventUpdate_S_Kwota += BindControls;
			tableKarDok.UmBiez.eventUpdate_S_Kwota += BindControls;
			tableKarDok.UmKor.eventUpdate_S_Kwota += BindControls;
			v_NrKolMilaro.eventUpdate_Nr_kolejny += Update_v_NrKolMilaro;
			v_NrKolRoz.eventUpdate_Nr_kolejny += Update_v_NrKolRoz;
			tableAMNKaSTraLink26.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink26.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink26.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink26.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRoMaj += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyGrRoMaj += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyGoWy += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRodzDz += BindControls;
			tableAMNKaSTraLink26.eventUpdate_DzEkspl += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyTyp += BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRodzWNP += BindControls;
			tableAMNKaSTraLink26.eventUpdate_DSP += BindControls;
			tableAMNKaSTraLink26.eventUpdate_Nazwa += BindControls;
			tableAMNKaSTraLink26.eventUpdate_StopaBil += BindControls;
			tableAMNKaSTraLink26.eventUpdate_WspPodwBil += BindControls;
			tableAMNKaSTraLink26.eventUpdate_LiczUmAm += BindControls;
			tableAMNKaSTraLink26.eventUpdate_MetodaBil += BindControls;
			tableAMNKaSTraLink26.eventUpdate_BlokadaBil += BindControls;
			tableAMNKaSTraLink26.eventUpdate_Sezon += BindControls;
			// The form subscribes to its own flag, so a changed first-record state reloads Link58.
			this.eventUpdate_v_juz_jest_FRST += Update_v_juz_jest_FRST;
			tableROB_KarDok_IILink49.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableROB_KarDok_IILink49.KRST.eventUpdate_KRST += BindControls;
			tableROB_KarDok_IILink49.NrInw.eventUpdate_S_Indeks += BindControls;
			tableROB_KarDok_IILink49.PierwszyRekord.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KarDok_IILink49.eventUpdate_RokPlusmiec += Update_RokPlusmiecTableROB_KarDok_IILink49;
			vPonizej_LinkWrite.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KarDok_IILink58.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableROB_KarDok_IILink58.WNP.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KarDok_IILink58.SyGrWNP.eventUpdate_SySlownik += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_KRSTPlusNrInw += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_RokPlusmiec += BindControls;
			tableROB_KarDok_IILink58.NrKolejny.eventUpdate_Nr_kolejny += BindControls;
			tableROB_KarDok_IILink58.WPBOMM.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.UmBOMM.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.Mies_PR.eventUpdate_Miesiac += BindControls;
			tableROB_KarDok_IILink58.SyDok_P.eventUpdate_SY_dokumentu_Z += BindControls;
			tableROB_KarDok_IILink58.NrDok_P.eventUpdate_NR_dokumentu += BindControls;
			tableROB_KarDok_IILink58.WPPrzych.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.UmPrzych.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.SyDok_R.eventUpdate_SY_dokumentu_Z += BindControls;
			tableROB_KarDok_IILink58.NrDok_R.eventUpdate_NR_dokumentu += BindControls;
			tableROB_KarDok_IILink58.WPRozch.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.UmRozch.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.UmBiez.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.UmKor.eventUpdate_S_Kwota += BindControls;
			tableROB_KarDok_IILink58.Rok.eventUpdate_Rok += BindControls;
			tableROB_KarDok_IILink58.KRST.eventUpdate_KRST += BindControls;
			tableROB_KarDok_IILink58.NrInw.eventUpdate_S_Indeks += BindControls;
			tableROB_KarDok_IILink58.DzWyst.eventUpdate_Data += BindControls;
			tableROB_KarDok_IILink58.PierwszyRekord.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_SyRoWNP += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_DSP += BindControls;
			tableROB_KarDok_IILink58.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_StBil += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_WspPodwBil += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_LiczUmAm += BindControls;
			tableROB_KarDok_IILink58.eventUpdate_MetBil += BindControls;
			tableROB_KarDok_IILink58.BloBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KarDok_IILink58.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			// A change of parent.v_data_akt only refreshes the month and year editors and does not
			// rerun InitDatabase.
			parent.v_data_akt.eventUpdate_Data += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers. DataInitialize calls it before reading a row, so the
		/// field writes during loading start no reloads. Terminate calls it so that
		/// parent.v_data_akt no longer holds a delegate to this form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableKarDok.Rok.eventUpdate_Rok -= BindControls;
			tableKarDok.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableKarDok;
			tableKarDok.Mies.eventUpdate_Miesiac -= BindControls;
			tableKarDok.eventUpdate_RokPlusmiec -= Update_RokPlusmiecTableKarDok;
			tableKarDok.KRST.eventUpdate_KRST -= Update_KRSTTableKarDok;
			tableKarDok.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableKarDok;
			tableKarDok.eventUpdate_KRSTPlusNrInw -= Update_KRSTPlusNrInwTableKarDok;
			tableKarDok.eventUpdate_RodzOper -= Update_RodzOperTableKarDok;
			tableKarDok.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableKarDok.eventUpdate_SyOper -= BindControls;
			tableKarDok.NrDok.eventUpdate_NR_dokumentu -= BindControls;
			tableKarDok.WNP.eventUpdate_Tak_Nie_P -= Update_WNPTableKarDok;
			tableKarDok.SyGrWNP.eventUpdate_SySlownik -= Update_SyGrWNPTableKarDok;
			tableKarDok.DzWyst.eventUpdate_Data -= BindControls;
			tableKarDok.WPBOMM.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.WPPrzych.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.WPRozch.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.UmBOMM.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.UmPrzych.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.UmRozch.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.UmBiez.eventUpdate_S_Kwota -= BindControls;
			tableKarDok.UmKor.eventUpdate_S_Kwota -= BindControls;
			v_NrKolMilaro.eventUpdate_Nr_kolejny -= Update_v_NrKolMilaro;
			v_NrKolRoz.eventUpdate_Nr_kolejny -= Update_v_NrKolRoz;
			tableAMNKaSTraLink26.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRoMaj -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyGrRoMaj -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyGoWy -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRodzDz -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_DzEkspl -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyTyp -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_SyRodzWNP -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_DSP -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_Nazwa -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_StopaBil -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_WspPodwBil -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_LiczUmAm -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_MetodaBil -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_BlokadaBil -= BindControls;
			tableAMNKaSTraLink26.eventUpdate_Sezon -= BindControls;
			this.eventUpdate_v_juz_jest_FRST -= Update_v_juz_jest_FRST;
			tableROB_KarDok_IILink49.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableROB_KarDok_IILink49.KRST.eventUpdate_KRST -= BindControls;
			tableROB_KarDok_IILink49.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableROB_KarDok_IILink49.PierwszyRekord.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_KarDok_IILink49.eventUpdate_RokPlusmiec -= Update_RokPlusmiecTableROB_KarDok_IILink49;
			vPonizej_LinkWrite.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_KarDok_IILink58.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableROB_KarDok_IILink58.WNP.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_KarDok_IILink58.SyGrWNP.eventUpdate_SySlownik -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_KRSTPlusNrInw -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_RokPlusmiec -= BindControls;
			tableROB_KarDok_IILink58.NrKolejny.eventUpdate_Nr_kolejny -= BindControls;
			tableROB_KarDok_IILink58.WPBOMM.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.UmBOMM.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.Mies_PR.eventUpdate_Miesiac -= BindControls;
			tableROB_KarDok_IILink58.SyDok_P.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableROB_KarDok_IILink58.NrDok_P.eventUpdate_NR_dokumentu -= BindControls;
			tableROB_KarDok_IILink58.WPPrzych.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.UmPrzych.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.SyDok_R.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableROB_KarDok_IILink58.NrDok_R.eventUpdate_NR_dokumentu -= BindControls;
			tableROB_KarDok_IILink58.WPRozch.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.UmRozch.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.UmBiez.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.UmKor.eventUpdate_S_Kwota -= BindControls;
			tableROB_KarDok_IILink58.Rok.eventUpdate_Rok -= BindControls;
			tableROB_KarDok_IILink58.KRST.eventUpdate_KRST -= BindControls;
			tableROB_KarDok_IILink58.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableROB_KarDok_IILink58.DzWyst.eventUpdate_Data -= BindControls;
			tableROB_KarDok_IILink58.PierwszyRekord.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_SyRoWNP -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_DSP -= BindControls;
			tableROB_KarDok_IILink58.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_StBil -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_WspPodwBil -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_LiczUmAm -= BindControls;
			tableROB_KarDok_IILink58.eventUpdate_MetBil -= BindControls;
			tableROB_KarDok_IILink58.BloBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_KarDok_IILink58.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
			parent.v_data_akt.eventUpdate_Data -= BindControls;
		}

		/// <summary>
		/// Creates reflect and registers, by name and in a fixed order, every data item the form
		/// carries. Tables register through their own Register methods, and the counters and
		/// vPonizej_LinkWrite use the names given here.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this);
			tableKarDok.RegisterRok(reflect);
			tableKarDok.RegisterSyZak(reflect);
			tableKarDok.RegisterMies(reflect);
			tableKarDok.RegisterRokPlusmiec(reflect);
			tableKarDok.RegisterKRST(reflect);
			tableKarDok.RegisterNrInw(reflect);
			tableKarDok.RegisterKRSTPlusNrInw(reflect);
			tableKarDok.RegisterRodzOper(reflect);
			tableKarDok.RegisterSyDok(reflect);
			tableKarDok.RegisterSyOper(reflect);
			tableKarDok.RegisterNrDok(reflect);
			tableKarDok.RegisterWNP(reflect);
			tableKarDok.RegisterSyGrWNP(reflect);
			tableKarDok.RegisterDzWyst(reflect);
			tableKarDok.RegisterWPBOMM(reflect);
			tableKarDok.RegisterWPPrzych(reflect);
			tableKarDok.RegisterWPRozch(reflect);
			tableKarDok.RegisterUmBOMM(reflect);
			tableKarDok.RegisterUmPrzych(reflect);
			tableKarDok.RegisterUmRozch(reflect);
			tableKarDok.RegisterUmBiez(reflect);
			tableKarDok.RegisterUmKor(reflect);
			data_v_NrKolMilaro.Register(reflect, "v-NrKolMilaro");
			data_v_NrKolRoz.Register(reflect, "v-NrKolRoz");
			tableAMNKaSTraLink26.RegisterRok(reflect);
			tableAMNKaSTraLink26.RegisterMiesiac(reflect);
			tableAMNKaSTraLink26.RegisterKRST(reflect);
			tableAMNKaSTraLink26.RegisterNrInw(reflect);
			tableAMNKaSTraLink26.RegisterSyRoMaj(reflect);
			tableAMNKaSTraLink26.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTraLink26.RegisterSyGoWy(reflect);
			tableAMNKaSTraLink26.RegisterSyRodzDz(reflect);
			tableAMNKaSTraLink26.RegisterDzEkspl(reflect);
			tableAMNKaSTraLink26.RegisterSyTyp(reflect);
			tableAMNKaSTraLink26.RegisterSyRodzWNP(reflect);
			tableAMNKaSTraLink26.RegisterDSP(reflect);
			tableAMNKaSTraLink26.RegisterNazwa(reflect);
			tableAMNKaSTraLink26.RegisterStopaBil(reflect);
			tableAMNKaSTraLink26.RegisterWspPodwBil(reflect);
			tableAMNKaSTraLink26.RegisterLiczUmAm(reflect);
			tableAMNKaSTraLink26.RegisterMetodaBil(reflect);
			tableAMNKaSTraLink26.RegisterBlokadaBil(reflect);
			tableAMNKaSTraLink26.RegisterSezon(reflect);
			// Four delegates: a read through the property, a write through the property (which
			// raises the update event), a direct write of the backing field with no event and no
			// dirty mark, and the dirty probe.
			reflect.Register("v-juz jest FRST", null, typeof(bool), delegate
			{
				return v_juz_jest_FRST;
			}, delegate(object val)
			{
				v_juz_jest_FRST = (bool)val;
			}, delegate(object val)
			{
				field_v_juz_jest_FRST = (bool)val;
			}, () => isDirty_v_juz_jest_FRST);
			tableROB_KarDok_IILink49.RegisterSyZak(reflect);
			tableROB_KarDok_IILink49.RegisterKRST(reflect);
			tableROB_KarDok_IILink49.RegisterNrInw(reflect);
			tableROB_KarDok_IILink49.RegisterPierwszyRekord(reflect);
			tableROB_KarDok_IILink49.RegisterRokPlusmiec(reflect);
			data_vPonizej_LinkWrite.Register(reflect, "vPonizej LinkWrite");
			tableROB_KarDok_IILink58.RegisterSyZak(reflect);
			tableROB_KarDok_IILink58.RegisterWNP(reflect);
			tableROB_KarDok_IILink58.RegisterSyGrWNP(reflect);
			tableROB_KarDok_IILink58.RegisterKRSTPlusNrInw(reflect);
			tableROB_KarDok_IILink58.RegisterRokPlusmiec(reflect);
			tableROB_KarDok_IILink58.RegisterNrKolejny(reflect);
			tableROB_KarDok_IILink58.RegisterWPBOMM(reflect);
			tableROB_KarDok_IILink58.RegisterUmBOMM(reflect);
			tableROB_KarDok_IILink58.RegisterMies_PR(reflect);
			tableROB_KarDok_IILink58.RegisterSyDok_P(reflect);
			tableROB_KarDok_IILink58.RegisterNrDok_P(reflect);
			tableROB_KarDok_IILink58.RegisterWPPrzych(reflect);
			tableROB_KarDok_IILink58.RegisterUmPrzych(reflect);
			tableROB_KarDok_IILink58.RegisterSyDok_R(reflect);
			tableROB_KarDok_IILink58.RegisterNrDok_R(reflect);
			tableROB_KarDok_IILink58.RegisterWPRozch(reflect);
			tableROB_KarDok_IILink58.RegisterUmRozch(reflect);
			tableROB_KarDok_IILink58.RegisterUmBiez(reflect);
			tableROB_KarDok_IILink58.RegisterUmKor(reflect);
			tableROB_KarDok_IILink58.RegisterRok(reflect);
			tableROB_KarDok_IILink58.RegisterKRST(reflect);
			tableROB_KarDok_IILink58.RegisterNrInw(reflect);
			tableROB_KarDok_IILink58.RegisterDzWyst(reflect);
			tableROB_KarDok_IILink58.RegisterPierwszyRekord(reflect);
			tableROB_KarDok_IILink58.RegisterSyRoWNP(reflect);
			tableROB_KarDok_IILink58.RegisterDSP(reflect);
			tableROB_KarDok_IILink58.RegisterNazwa(reflect);
			tableROB_KarDok_IILink58.RegisterStBil(reflect);
			tableROB_KarDok_IILink58.RegisterWspPodwBil(reflect);
			tableROB_KarDok_IILink58.RegisterLiczUmAm(reflect);
			tableROB_KarDok_IILink58.RegisterMetBil(reflect);
			tableROB_KarDok_IILink58.RegisterBloBil(reflect);
			tableROB_KarDok_IILink58.RegisterSezon(reflect);
		}

		/// <summary>
		/// Clears every dirty flag before RowInitialize, so the group-break tests of the next
		/// accepted row see only the changes made by loading rows after this point.
		/// </summary>
		private void ResetDirty()
		{
			v_NrKolMilaro.isDirty_Nr_kolejny = false;
			v_NrKolRoz.isDirty_Nr_kolejny = false;
			isDirty_v_juz_jest_FRST = false;
			vPonizej_LinkWrite.isDirty_Tak_Nie_P = false;
			tableKarDok.ResetDirty();
			tableAMNKaSTraLink26.ResetDirty();
			tableROB_KarDok_IILink49.ResetDirty();
			tableROB_KarDok_IILink58.ResetDirty();
		}

		/// <summary>
		/// Factory used instead of the constructor. It returns a new form already bound to
		/// parentControl.
		/// </summary>
		public static Tworz_rob Provide(R_i_M parentControl)
		{
			return new Tworz_rob(parentControl);
		}

		/// <summary>
		/// Only deactivates executionControl. Terminate calls it after the last RowFinalize.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		/// <summary>
		/// Start-of-group hook for SyZak. It only drains pending keys.
		/// </summary>
		public virtual void ChangeInitialize_field_SyZakPREFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// End-of-group hook for SyZak. InitializeForm runs it between UndoRecordData and
		/// RedoRecordData, and once more after the loop. It only drains pending keys.
		/// </summary>
		public virtual void ChangeFinalize_field_SyZakSUFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Start of a new KRSTPlusNrInw group, so both counters go back to 0. A counter change
		/// raises its update event and reloads Link58 before RowInitialize raises the matching
		/// counter again.
		/// </summary>
		public virtual void ChangeInitialize_field_KRSTPlusNrInwPREFIX()
		{
			v_NrKolMilaro.Nr_kolejny = 0;
			v_NrKolRoz.Nr_kolejny = 0;
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// End-of-group hook for KRSTPlusNrInw. It only drains pending keys.
		/// </summary>
		public virtual void ChangeFinalize_field_KRSTPlusNrInwSUFIX()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Start of per-row work. Clearing FinalizeRecord lets RowFinalize run its body once for
		/// this row. Raising the "P" or "R" counter then fixes the final NrKolejny of the Link58
		/// key.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (Strings.StrEquals(tableKarDok.RodzOper, "P"))
			{
				// The bump raises the counter's update event, and Update_v_NrKolMilaro runs the
				// Link58 lookup again with the new value.
				v_NrKolMilaro.Nr_kolejny = v_NrKolMilaro.Nr_kolejny + 1;
			}
			// Same step for "R" rows with v_NrKolRoz, which Update_v_NrKolRoz answers.
			if (Strings.StrEquals(tableKarDok.RodzOper, "R"))
			{
				v_NrKolRoz.Nr_kolejny = v_NrKolRoz.Nr_kolejny + 1;
			}
			// Hides the record-start parking control, which ProcessKeys hands to CanAcceptKeys.
			recordInitControl.Visible = false;
			// A "B" row whose month and year equal P_mc_Od and P_rok_Od overwrites the Link58
			// WPBOMM and UmBOMM with the row's amounts. "B" rows of other periods leave them as
			// loaded.
			if (parent.parent.parent.P_mc_Od.Miesiac == tableKarDok.Mies.Miesiac && parent.parent.parent.P_rok_Od.Rok == tableKarDok.Rok.Rok && Strings.StrEquals(tableKarDok.RodzOper, "B"))
			{
				tableROB_KarDok_IILink58.WPBOMM.S_Kwota = tableKarDok.WPBOMM.S_Kwota;
				tableROB_KarDok_IILink58.UmBOMM.S_Kwota = tableKarDok.UmBOMM.S_Kwota;
			}
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Per-row content hook. It only drains pending keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// The body runs once per row. FinalizeRecord is set here and cleared only by
		/// RowInitialize, so the extra call from Terminate after the last row does not add the "O"
		/// amounts a second time.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				// When the last key was <Esc>, the decision dialog runs. Its answer is stored in
				// parent.parent.parent.v_Czy_nacis_ESC, and RowLoadData reads it, so a true answer
				// ends the InitializeForm loop at the next row.
				if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
				{
					ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.parent.v_Czy_nacis_ESC, false, true);
					parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(sendKeyBack: true);
				}
				// A "P" row overwrites Mies_PR, the _P document fields, WPPrzych and UmPrzych with
				// the row's values, so the last "P" row written to a record wins.
				if (Strings.StrEquals(tableKarDok.RodzOper, "P"))
				{
					tableROB_KarDok_IILink58.Mies_PR.Miesiac = tableKarDok.Mies.Miesiac;
					tableROB_KarDok_IILink58.SyDok_P.SY_dokumentu_Z = tableKarDok.SyDok.SY_dokumentu_Z;
					tableROB_KarDok_IILink58.NrDok_P.NR_dokumentu = tableKarDok.NrDok.NR_dokumentu;
					tableROB_KarDok_IILink58.WPPrzych.S_Kwota = tableKarDok.WPPrzych.S_Kwota;
					tableROB_KarDok_IILink58.UmPrzych.S_Kwota = tableKarDok.UmPrzych.S_Kwota;
				}
				// Same for "R" rows with the _R fields, WPRozch and UmRozch. Mies_PR is shared, so
				// whichever of "P" or "R" writes last sets it.
				if (Strings.StrEquals(tableKarDok.RodzOper, "R"))
				{
					tableROB_KarDok_IILink58.Mies_PR.Miesiac = tableKarDok.Mies.Miesiac;
					tableROB_KarDok_IILink58.SyDok_R.SY_dokumentu_Z = tableKarDok.SyDok.SY_dokumentu_Z;
					tableROB_KarDok_IILink58.NrDok_R.NR_dokumentu = tableKarDok.NrDok.NR_dokumentu;
					tableROB_KarDok_IILink58.WPRozch.S_Kwota = tableKarDok.WPRozch.S_Kwota;
					tableROB_KarDok_IILink58.UmRozch.S_Kwota = tableKarDok.UmRozch.S_Kwota;
				}
				// "O" rows accumulate into UmBiez and UmKor. Example: a record holding UmBiez 100
				// and a row with 25 ends at 125. All "O" rows with the same other key fields share
				// NrKolejny 0, so they add into one record.
				if (Strings.StrEquals(tableKarDok.RodzOper, "O"))
				{
					tableROB_KarDok_IILink58.UmBiez.S_Kwota = tableROB_KarDok_IILink58.UmBiez.S_Kwota + tableKarDok.UmBiez.S_Kwota;
					tableROB_KarDok_IILink58.UmKor.S_Kwota = tableROB_KarDok_IILink58.UmKor.S_Kwota + tableKarDok.UmKor.S_Kwota;
				}
				ProcessKeys(sendKeyBack: true);
			}
		}

		/// <summary>
		/// Points TableROB_KarDok_II at the trimmed file name from parent.parent.v_plik_rob. The
		/// call is made on the type, not on Link49 or Link58, and Run resets it after the dialog
		/// closes. InitializeForm runs it before InitDatabase builds the two TableROB_KarDok_II
		/// sources.
		/// </summary>
		private void InitDatabaseNames()
		{
			TableROB_KarDok_II.SetSource(Strings.STrim(parent.parent.v_plik_rob.Pelny_plik));
		}

		/// <summary>
		/// Builds the four sources. The main source selects tableKarDok rows by range parameters
		/// set here. The three lookup sources get their field lists, equality filters and order
		/// here, but their parameters are added per row. ProcessKeys calls it again on cancel and
		/// refresh, which replaces all four sources before row 0 is reloaded.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableKarDok.SetFields("id_num,Rok,SyZak,Mies,RokPlusmiec,KRST,NrInw,KRSTPlusNrInw,RodzOper,SyDok,SyOper,NrDok,WNP,SyGrWNP,DzWyst,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor");
			tableKarDok.CreateTable();
			tableKarDok.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (Mies >= @MiesMin) AND (Mies <= @MiesMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND (WNP >= @WNPMin) AND (WNP <= @WNPMax)");
			// A custom sort from executionControl overrides the default key order. Any change of
			// SyZak or KRSTPlusNrInw between accepted rows counts as a group break and resets the
			// counters, so rows of one group should arrive together.
			tableKarDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKarDok.GetKey(2, true));
			DataSourcetableKarDok = tableKarDok.GetSource();
			if (DataSourcetableKarDok != null)
			{
				// Rok and Mies are both pinned to the year and month of parent.v_data_akt, so one
				// run covers a single month.
				DataSourcetableKarDok.AddQuery("RokMin", tableKarDok.PrepareRok(parent.v_data_akt.Data.Year));
				DataSourcetableKarDok.AddQuery("RokMax", tableKarDok.PrepareRok(parent.v_data_akt.Data.Year));
				// SyZak and KRST use inclusive ranges from the od and do values three parents up.
				DataSourcetableKarDok.AddQuery("SyZakMin", tableKarDok.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableKarDok.AddQuery("SyZakMax", tableKarDok.PrepareSyZak(parent.parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableKarDok.AddQuery("MiesMin", tableKarDok.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSourcetableKarDok.AddQuery("MiesMax", tableKarDok.PrepareMies(Dates.Month(parent.v_data_akt.Data)));
				DataSourcetableKarDok.AddQuery("KRSTMin", tableKarDok.PrepareKRST(parent.parent.parent.P_KRST_od));
				DataSourcetableKarDok.AddQuery("KRSTMax", tableKarDok.PrepareKRST(parent.parent.parent.P_KRST_do));
				// WNP bounds: the minimum is true unless P_ST is set, and the maximum is true only
				// when P_WNP is set. With false ordered before true: both set gives false..true
				// (both values), only P_ST gives false..false, only P_WNP gives true..true, and
				// neither gives true..false, which no value meets.
				DataSourcetableKarDok.AddQuery("WNPMin", tableKarDok.PrepareWNP(!parent.parent.parent.P_ST.Tak_Nie_P ? true : false));
				DataSourcetableKarDok.AddQuery("WNPMax", tableKarDok.PrepareWNP(parent.parent.parent.P_WNP.Tak_Nie_P ? true : false));
				// The attribute bounds are also passed to the source as named values. Range checks
				// the same bounds against Link26 in memory for each row.
				DataSourcetableKarDok.Add("parent_parent_parent_P_RoMaj_od_SySlownik", parent.parent.parent.P_RoMaj_od.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_RoMaj_do_SySlownik", parent.parent.parent.P_RoMaj_do.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_GrMaj_od_SySlownik", parent.parent.parent.P_GrMaj_od.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_GrMaj_do_SySlownik", parent.parent.parent.P_GrMaj_do.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_SSGW_od_SySlownik", parent.parent.parent.P_SSGW_od.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_SSGW_do_SySlownik", parent.parent.parent.P_SSGW_do.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_RodzDz_od_SySlownik", parent.parent.parent.P_RodzDz_od.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_RodzDz_do_SySlownik", parent.parent.parent.P_RodzDz_do.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_DzEkspl_od_Data", parent.parent.parent.P_DzEkspl_od.Data);
				DataSourcetableKarDok.Add("parent_parent_parent_P_DzEkspl_do_Data", parent.parent.parent.P_DzEkspl_do.Data);
				DataSourcetableKarDok.Add("parent_parent_parent_P_Typ_od_SySlownik", parent.parent.parent.P_Typ_od.SySlownik);
				DataSourcetableKarDok.Add("parent_parent_parent_P_Typ_do_SySlownik", parent.parent.parent.P_Typ_do.SySlownik);
				DataSourcetableKarDok.InitSource();
			}
			tableAMNKaSTraLink26.SetFields("Rok,Miesiac,KRST,NrInw,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,DzEkspl,SyTyp,SyRodzWNP,DSP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon");
			tableAMNKaSTraLink26.CreateTable();
			// The equality filters use only the Min parameters, so the Max parameters added per
			// row do not narrow the result.
			tableAMNKaSTraLink26.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink26.SetOrder(tableAMNKaSTraLink26.GetKey(1, true));
			DataSource26tableAMNKaSTra = tableAMNKaSTraLink26.GetSource();
			tableROB_KarDok_IILink49.SetFields("id_num,SyZak,KRST,NrInw,PierwszyRekord,RokPlusmiec");
			tableROB_KarDok_IILink49.CreateTable();
			tableROB_KarDok_IILink49.SetWhereFilter("(SyZak = @SyZakMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (PierwszyRekord = @PierwszyRekordMin)");
			tableROB_KarDok_IILink49.SetOrder(tableROB_KarDok_IILink49.GetKey(3, true));
			DataSource49tableROB_KarDok_II = tableROB_KarDok_IILink49.GetSource();
			tableROB_KarDok_IILink58.SetFields("id_num,SyZak,WNP,SyGrWNP,KRSTPlusNrInw,RokPlusmiec,NrKolejny,WPBOMM,UmBOMM,MiesPR,SyDokP,NrDokP,WPPrzych,UmPrzych,SyDokR,NrDokR,WPRozch,UmRozch,UmBiez,UmKor,Rok,KRST,NrInw,DzWyst,PierwszyRekord,SyRoWNP,DSP,Nazwa,StBil,WspPodwBil,LiczUmAm,MetBil,BloBil,Sezon");
			tableROB_KarDok_IILink58.CreateTable();
			// Six-part key that LoadTableRow58tableROB_KarDok_II and DataInitialize fill. The
			// parameter names here must match their AddQuery calls.
			tableROB_KarDok_IILink58.SetWhereFilter("(SyZak = @SyZakMin) AND (WNP = @WNPMin) AND (SyGrWNP = @SyGrWNPMin) AND (KRSTPlusNrInw = @KRSTPlusNrInwMin) AND (RokPlusmiec = @RokPlusmiecMin) AND (NrKolejny = @NrKolejnyMin)");
			tableROB_KarDok_IILink58.SetOrder(tableROB_KarDok_IILink58.GetKey(2, true));
			DataSource58tableROB_KarDok_II = tableROB_KarDok_IILink58.GetSource();
		}

		/// <summary>
		/// Entry point. It creates executionControl, hands it PerformGUI, InitializeForm and
		/// Terminate as callbacks, subscribes the update handlers and shows the form modally. The
		/// handlers are live before InitDatabase has built any source, and the null checks in the
		/// LoadTableRow methods cover that gap. After ShowDialog returns, the TableROB_KarDok_II
		/// source from InitDatabaseNames is reset.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
			TableROB_KarDok_II.ResetSource();
		}

		/// <summary>
		/// Runs once, because IsTerminating blocks the re-entry that CloseForm and OnClosed cause.
		/// RowFinalize and TaskFinalize run first while the data is still loaded, then the child
		/// programs stop. The handlers are removed before the form closes and the sources and
		/// identities are cleared.
		/// </summary>
		public virtual void Terminate()
		{
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.Terminate();
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.Terminate();
				}
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableKarDok = null;
				tableKarDok.ResetIdentity();
				DataSource26tableAMNKaSTra = null;
				tableAMNKaSTraLink26.ResetIdentity();
				DataSource49tableROB_KarDok_II = null;
				tableROB_KarDok_IILink49.ResetIdentity();
				DataSource58tableROB_KarDok_II = null;
				tableROB_KarDok_IILink58.ResetIdentity();
			}
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm, called inside it, does not call Close
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child programs first, then this form, but only while it is visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// A click on the form returns focus to the control the flow considers current, as long as
		/// the task is active.
		/// </summary>
		private void Tworz_rob_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber and reports whether processing should go on. Binding is off while
		/// DataInitialize writes fields, so any BindControls call in that window does nothing.
		/// CurrentDataRow is set even when loading fails, and InitializeForm relies on that after
		/// the loop. Returns false when the row is missing or when v_Czy_nacis_ESC is set three
		/// parents up.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool v_Czy_nacis_ESC = parent.parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (result && !v_Czy_nacis_ESC)
			{
				// The editors are refreshed once with keys still disabled and once after enabling
				// them.
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Reads row RowNumber and all three lookups in the same order the handlers would: Link26,
		/// Link49, then Link58, because the Link58 defaults copy Link26 attributes and its key uses
		/// Link49 and v_juz_jest_FRST. Handlers are detached for the whole method so these writes
		/// start no reloads. In create mode the row fields are blanked instead of read. Returns
		/// false only when the main source is null or lacks the row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableKarDok.ResetIdentity();
				tableAMNKaSTraLink26.ResetIdentity();
				tableROB_KarDok_IILink49.ResetIdentity();
				tableROB_KarDok_IILink58.ResetIdentity();
				// Both early exits re-attach the handlers first, keeping register and unregister
				// calls paired.
				if (DataSourcetableKarDok == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableKarDok.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableKarDok.ReadRow(RowNumber);
				tableKarDok.ReadIdentity(row);
				tableKarDok.ReadRok(row);
				tableKarDok.ReadSyZak(row);
				tableKarDok.ReadMies(row);
				tableKarDok.ReadRokPlusmiec(row);
				tableKarDok.ReadKRST(row);
				tableKarDok.ReadNrInw(row);
				tableKarDok.ReadKRSTPlusNrInw(row);
				tableKarDok.ReadRodzOper(row);
				tableKarDok.ReadSyDok(row);
				tableKarDok.ReadSyOper(row);
				tableKarDok.ReadNrDok(row);
				tableKarDok.ReadWNP(row);
				tableKarDok.ReadSyGrWNP(row);
				tableKarDok.ReadDzWyst(row);
				tableKarDok.ReadWPBOMM(row);
				tableKarDok.ReadWPPrzych(row);
				tableKarDok.ReadWPRozch(row);
				tableKarDok.ReadUmBOMM(row);
				tableKarDok.ReadUmPrzych(row);
				tableKarDok.ReadUmRozch(row);
				tableKarDok.ReadUmBiez(row);
				tableKarDok.ReadUmKor(row);
				// Same steps as LoadTableRow26tableAMNKaSTra, written out inline.
				if (DataSource26tableAMNKaSTra != null)
				{
					DataSource26tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
					DataSource26tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
					DataSource26tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
					DataSource26tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
					DataSource26tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource26tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource26tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource26tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource26tableAMNKaSTra.ReinitSource();
				}
				if (DataSource26tableAMNKaSTra != null)
				{
					if (DataSource26tableAMNKaSTra.HasRow(0))
					{
						DataRowView row2 = DataSource26tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink26.ReadIdentity(row2);
						tableAMNKaSTraLink26.ReadRok(row2);
						tableAMNKaSTraLink26.ReadMiesiac(row2);
						tableAMNKaSTraLink26.ReadKRST(row2);
						tableAMNKaSTraLink26.ReadNrInw(row2);
						tableAMNKaSTraLink26.ReadSyRoMaj(row2);
						tableAMNKaSTraLink26.ReadSyGrRoMaj(row2);
						tableAMNKaSTraLink26.ReadSyGoWy(row2);
						tableAMNKaSTraLink26.ReadSyRodzDz(row2);
						tableAMNKaSTraLink26.ReadDzEkspl(row2);
						tableAMNKaSTraLink26.ReadSyTyp(row2);
						tableAMNKaSTraLink26.ReadSyRodzWNP(row2);
						tableAMNKaSTraLink26.ReadDSP(row2);
						tableAMNKaSTraLink26.ReadNazwa(row2);
						tableAMNKaSTraLink26.ReadStopaBil(row2);
						tableAMNKaSTraLink26.ReadWspPodwBil(row2);
						tableAMNKaSTraLink26.ReadLiczUmAm(row2);
						tableAMNKaSTraLink26.ReadMetodaBil(row2);
						tableAMNKaSTraLink26.ReadBlokadaBil(row2);
						tableAMNKaSTraLink26.ReadSezon(row2);
					}
					else
					{
						tableAMNKaSTraLink26.ResetIdentity();
						tableAMNKaSTraLink26.Rok = 0L;
						tableAMNKaSTraLink26.Miesiac = 0L;
						tableAMNKaSTraLink26.KRST = 0L;
						tableAMNKaSTraLink26.NrInw = "";
						tableAMNKaSTraLink26.SyRoMaj = "";
						tableAMNKaSTraLink26.SyGrRoMaj = "";
						tableAMNKaSTraLink26.SyGoWy = "";
						tableAMNKaSTraLink26.SyRodzDz = "";
						tableAMNKaSTraLink26.DzEkspl = Dates.InitialDate;
						tableAMNKaSTraLink26.SyTyp = "";
						tableAMNKaSTraLink26.SyRodzWNP = "";
						tableAMNKaSTraLink26.DSP = "";
						tableAMNKaSTraLink26.Nazwa = "";
						tableAMNKaSTraLink26.StopaBil = 0.0m;
						tableAMNKaSTraLink26.WspPodwBil = 0.0m;
						tableAMNKaSTraLink26.LiczUmAm = "";
						tableAMNKaSTraLink26.MetodaBil = "";
						tableAMNKaSTraLink26.BlokadaBil = false;
						tableAMNKaSTraLink26.Sezon = false;
					}
				}
				// Inline copy of LoadTableRow49tableROB_KarDok_II. Setting v_juz_jest_FRST here
				// still marks it dirty, but Update_v_juz_jest_FRST is detached, so nothing is
				// reloaded.
				if (DataSource49tableROB_KarDok_II != null)
				{
					DataSource49tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource49tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource49tableROB_KarDok_II.AddQuery("KRSTMin", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource49tableROB_KarDok_II.AddQuery("KRSTMax", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource49tableROB_KarDok_II.AddQuery("NrInwMin", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource49tableROB_KarDok_II.AddQuery("NrInwMax", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMin", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
					DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMax", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
					DataSource49tableROB_KarDok_II.ReinitSource();
				}
				if (DataSource49tableROB_KarDok_II != null)
				{
					if (DataSource49tableROB_KarDok_II.HasRow(0))
					{
						DataRowView row3 = DataSource49tableROB_KarDok_II.ReadRow(0);
						tableROB_KarDok_IILink49.ReadIdentity(row3);
						tableROB_KarDok_IILink49.ReadSyZak(row3);
						tableROB_KarDok_IILink49.ReadKRST(row3);
						tableROB_KarDok_IILink49.ReadNrInw(row3);
						tableROB_KarDok_IILink49.ReadPierwszyRekord(row3);
						tableROB_KarDok_IILink49.ReadRokPlusmiec(row3);
						v_juz_jest_FRST = true;
					}
					else
					{
						tableROB_KarDok_IILink49.ResetIdentity();
						tableROB_KarDok_IILink49.SyZak.SY_zakladu_Z = 0;
						tableROB_KarDok_IILink49.KRST.KRST = 0;
						tableROB_KarDok_IILink49.NrInw.S_Indeks = "";
						tableROB_KarDok_IILink49.PierwszyRekord.Tak_Nie_P = false;
						tableROB_KarDok_IILink49.RokPlusmiec = 0;
						v_juz_jest_FRST = false;
					}
				}
				// Inline copy of LoadTableRow58tableROB_KarDok_II, including the seeded defaults
				// on a miss. Changes to the key or the defaults must also be made here and in the
				// create branch below.
				if (DataSource58tableROB_KarDok_II != null)
				{
					DataSource58tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource58tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource58tableROB_KarDok_II.AddQuery("WNPMin", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
					DataSource58tableROB_KarDok_II.AddQuery("WNPMax", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
					DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMin", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
					DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMax", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
					DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMin", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
					DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMax", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
					DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMin", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
					DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMax", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
					DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMin", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
					DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMax", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
					DataSource58tableROB_KarDok_II.ReinitSource();
				}
				if (DataSource58tableROB_KarDok_II != null)
				{
					if (DataSource58tableROB_KarDok_II.HasRow(0))
					{
						DataRowView row4 = DataSource58tableROB_KarDok_II.ReadRow(0);
						tableROB_KarDok_IILink58.ReadIdentity(row4);
						tableROB_KarDok_IILink58.ReadSyZak(row4);
						tableROB_KarDok_IILink58.ReadWNP(row4);
						tableROB_KarDok_IILink58.ReadSyGrWNP(row4);
						tableROB_KarDok_IILink58.ReadKRSTPlusNrInw(row4);
						tableROB_KarDok_IILink58.ReadRokPlusmiec(row4);
						tableROB_KarDok_IILink58.ReadNrKolejny(row4);
						tableROB_KarDok_IILink58.ReadWPBOMM(row4);
						tableROB_KarDok_IILink58.ReadUmBOMM(row4);
						tableROB_KarDok_IILink58.ReadMies_PR(row4);
						tableROB_KarDok_IILink58.ReadSyDok_P(row4);
						tableROB_KarDok_IILink58.ReadNrDok_P(row4);
						tableROB_KarDok_IILink58.ReadWPPrzych(row4);
						tableROB_KarDok_IILink58.ReadUmPrzych(row4);
						tableROB_KarDok_IILink58.ReadSyDok_R(row4);
						tableROB_KarDok_IILink58.ReadNrDok_R(row4);
						tableROB_KarDok_IILink58.ReadWPRozch(row4);
						tableROB_KarDok_IILink58.ReadUmRozch(row4);
						tableROB_KarDok_IILink58.ReadUmBiez(row4);
						tableROB_KarDok_IILink58.ReadUmKor(row4);
						tableROB_KarDok_IILink58.ReadRok(row4);
						tableROB_KarDok_IILink58.ReadKRST(row4);
						tableROB_KarDok_IILink58.ReadNrInw(row4);
						tableROB_KarDok_IILink58.ReadDzWyst(row4);
						tableROB_KarDok_IILink58.ReadPierwszyRekord(row4);
						tableROB_KarDok_IILink58.ReadSyRoWNP(row4);
						tableROB_KarDok_IILink58.ReadDSP(row4);
						tableROB_KarDok_IILink58.ReadNazwa(row4);
						tableROB_KarDok_IILink58.ReadStBil(row4);
						tableROB_KarDok_IILink58.ReadWspPodwBil(row4);
						tableROB_KarDok_IILink58.ReadLiczUmAm(row4);
						tableROB_KarDok_IILink58.ReadMetBil(row4);
						tableROB_KarDok_IILink58.ReadBloBil(row4);
						tableROB_KarDok_IILink58.ReadSezon(row4);
					}
					else
					{
						tableROB_KarDok_IILink58.ResetIdentity();
						tableROB_KarDok_IILink58.SyZak.SY_zakladu_Z = tableKarDok.SyZak.SY_zakladu_Z;
						tableROB_KarDok_IILink58.WNP.Tak_Nie_P = tableKarDok.WNP.Tak_Nie_P;
						tableROB_KarDok_IILink58.SyGrWNP.SySlownik = tableKarDok.SyGrWNP.SySlownik;
						tableROB_KarDok_IILink58.KRSTPlusNrInw = tableKarDok.KRSTPlusNrInw;
						tableROB_KarDok_IILink58.RokPlusmiec = (Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec;
						tableROB_KarDok_IILink58.NrKolejny.Nr_kolejny = (Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O")) ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : ((!Strings.StrEquals(tableKarDok.RodzOper, "R")) ? 0 : (v_NrKolRoz.Nr_kolejny - 1)));
						tableROB_KarDok_IILink58.WPBOMM.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmBOMM.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.Mies_PR.Miesiac = 0;
						tableROB_KarDok_IILink58.SyDok_P.SY_dokumentu_Z = "";
						tableROB_KarDok_IILink58.NrDok_P.NR_dokumentu = 0;
						tableROB_KarDok_IILink58.WPPrzych.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmPrzych.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.SyDok_R.SY_dokumentu_Z = "";
						tableROB_KarDok_IILink58.NrDok_R.NR_dokumentu = 0;
						tableROB_KarDok_IILink58.WPRozch.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmRozch.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmBiez.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmKor.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.Rok.Rok = tableKarDok.Rok.Rok;
						tableROB_KarDok_IILink58.KRST.KRST = tableKarDok.KRST.KRST;
						tableROB_KarDok_IILink58.NrInw.S_Indeks = tableKarDok.NrInw.S_Indeks;
						tableROB_KarDok_IILink58.DzWyst.Data = tableKarDok.DzWyst.Data;
						tableROB_KarDok_IILink58.PierwszyRekord.Tak_Nie_P = !v_juz_jest_FRST;
						tableROB_KarDok_IILink58.SyRoWNP = tableAMNKaSTraLink26.SyRodzWNP;
						tableROB_KarDok_IILink58.DSP = tableAMNKaSTraLink26.DSP;
						tableROB_KarDok_IILink58.Nazwa.NZ_asortymentu = tableAMNKaSTraLink26.Nazwa;
						tableROB_KarDok_IILink58.StBil = tableAMNKaSTraLink26.StopaBil;
						tableROB_KarDok_IILink58.WspPodwBil = tableAMNKaSTraLink26.WspPodwBil;
						tableROB_KarDok_IILink58.LiczUmAm = tableAMNKaSTraLink26.LiczUmAm;
						tableROB_KarDok_IILink58.MetBil = tableAMNKaSTraLink26.MetodaBil;
						tableROB_KarDok_IILink58.BloBil.Tak_Nie_P = tableAMNKaSTraLink26.BlokadaBil;
						tableROB_KarDok_IILink58.Sezon.Tak_Nie_P = tableAMNKaSTraLink26.Sezon;
					}
				}
			}
			else
			{
				// Create mode: the row is blanked rather than read, so the lookups run with zero
				// SyZak and KRST, an empty NrInw and an empty RodzOper. An empty RodzOper gives
				// NrKolejny 0.
				tableKarDok.ResetIdentity();
				tableAMNKaSTraLink26.ResetIdentity();
				tableROB_KarDok_IILink49.ResetIdentity();
				tableROB_KarDok_IILink58.ResetIdentity();
				tableKarDok.Rok.Rok = 0;
				tableKarDok.SyZak.SY_zakladu_Z = 0;
				tableKarDok.Mies.Miesiac = 0;
				tableKarDok.RokPlusmiec = 0;
				tableKarDok.KRST.KRST = 0;
				tableKarDok.NrInw.S_Indeks = "";
				tableKarDok.KRSTPlusNrInw = "";
				tableKarDok.RodzOper = "";
				tableKarDok.SyDok.SY_dokumentu_Z = "";
				tableKarDok.SyOper = "";
				tableKarDok.NrDok.NR_dokumentu = 0;
				tableKarDok.WNP.Tak_Nie_P = false;
				tableKarDok.SyGrWNP.SySlownik = "";
				tableKarDok.DzWyst.Data = Dates.InitialDate;
				tableKarDok.WPBOMM.S_Kwota = 0.0m;
				tableKarDok.WPPrzych.S_Kwota = 0.0m;
				tableKarDok.WPRozch.S_Kwota = 0.0m;
				tableKarDok.UmBOMM.S_Kwota = 0.0m;
				tableKarDok.UmPrzych.S_Kwota = 0.0m;
				tableKarDok.UmRozch.S_Kwota = 0.0m;
				tableKarDok.UmBiez.S_Kwota = 0.0m;
				tableKarDok.UmKor.S_Kwota = 0.0m;
				if (DataSource26tableAMNKaSTra != null)
				{
					DataSource26tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
					DataSource26tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink26.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
					DataSource26tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
					DataSource26tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink26.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
					DataSource26tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource26tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink26.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource26tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource26tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink26.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource26tableAMNKaSTra.ReinitSource();
				}
				if (DataSource26tableAMNKaSTra != null)
				{
					if (DataSource26tableAMNKaSTra.HasRow(0))
					{
						DataRowView row5 = DataSource26tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink26.ReadIdentity(row5);
						tableAMNKaSTraLink26.ReadRok(row5);
						tableAMNKaSTraLink26.ReadMiesiac(row5);
						tableAMNKaSTraLink26.ReadKRST(row5);
						tableAMNKaSTraLink26.ReadNrInw(row5);
						tableAMNKaSTraLink26.ReadSyRoMaj(row5);
						tableAMNKaSTraLink26.ReadSyGrRoMaj(row5);
						tableAMNKaSTraLink26.ReadSyGoWy(row5);
						tableAMNKaSTraLink26.ReadSyRodzDz(row5);
						tableAMNKaSTraLink26.ReadDzEkspl(row5);
						tableAMNKaSTraLink26.ReadSyTyp(row5);
						tableAMNKaSTraLink26.ReadSyRodzWNP(row5);
						tableAMNKaSTraLink26.ReadDSP(row5);
						tableAMNKaSTraLink26.ReadNazwa(row5);
						tableAMNKaSTraLink26.ReadStopaBil(row5);
						tableAMNKaSTraLink26.ReadWspPodwBil(row5);
						tableAMNKaSTraLink26.ReadLiczUmAm(row5);
						tableAMNKaSTraLink26.ReadMetodaBil(row5);
						tableAMNKaSTraLink26.ReadBlokadaBil(row5);
						tableAMNKaSTraLink26.ReadSezon(row5);
					}
					else
					{
						tableAMNKaSTraLink26.ResetIdentity();
						tableAMNKaSTraLink26.Rok = 0L;
						tableAMNKaSTraLink26.Miesiac = 0L;
						tableAMNKaSTraLink26.KRST = 0L;
						tableAMNKaSTraLink26.NrInw = "";
						tableAMNKaSTraLink26.SyRoMaj = "";
						tableAMNKaSTraLink26.SyGrRoMaj = "";
						tableAMNKaSTraLink26.SyGoWy = "";
						tableAMNKaSTraLink26.SyRodzDz = "";
						tableAMNKaSTraLink26.DzEkspl = Dates.InitialDate;
						tableAMNKaSTraLink26.SyTyp = "";
						tableAMNKaSTraLink26.SyRodzWNP = "";
						tableAMNKaSTraLink26.DSP = "";
						tableAMNKaSTraLink26.Nazwa = "";
						tableAMNKaSTraLink26.StopaBil = 0.0m;
						tableAMNKaSTraLink26.WspPodwBil = 0.0m;
						tableAMNKaSTraLink26.LiczUmAm = "";
						tableAMNKaSTraLink26.MetodaBil = "";
						tableAMNKaSTraLink26.BlokadaBil = false;
						tableAMNKaSTraLink26.Sezon = false;
					}
				}
				if (DataSource49tableROB_KarDok_II != null)
				{
					DataSource49tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource49tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink49.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource49tableROB_KarDok_II.AddQuery("KRSTMin", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource49tableROB_KarDok_II.AddQuery("KRSTMax", tableROB_KarDok_IILink49.PrepareKRST(tableKarDok.KRST.KRST));
					DataSource49tableROB_KarDok_II.AddQuery("NrInwMin", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource49tableROB_KarDok_II.AddQuery("NrInwMax", tableROB_KarDok_IILink49.PrepareNrInw(tableKarDok.NrInw.S_Indeks));
					DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMin", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
					DataSource49tableROB_KarDok_II.AddQuery("PierwszyRekordMax", tableROB_KarDok_IILink49.PreparePierwszyRekord(true));
					DataSource49tableROB_KarDok_II.ReinitSource();
				}
				if (DataSource49tableROB_KarDok_II != null)
				{
					if (DataSource49tableROB_KarDok_II.HasRow(0))
					{
						DataRowView row6 = DataSource49tableROB_KarDok_II.ReadRow(0);
						tableROB_KarDok_IILink49.ReadIdentity(row6);
						tableROB_KarDok_IILink49.ReadSyZak(row6);
						tableROB_KarDok_IILink49.ReadKRST(row6);
						tableROB_KarDok_IILink49.ReadNrInw(row6);
						tableROB_KarDok_IILink49.ReadPierwszyRekord(row6);
						tableROB_KarDok_IILink49.ReadRokPlusmiec(row6);
						v_juz_jest_FRST = true;
					}
					else
					{
						tableROB_KarDok_IILink49.ResetIdentity();
						tableROB_KarDok_IILink49.SyZak.SY_zakladu_Z = 0;
						tableROB_KarDok_IILink49.KRST.KRST = 0;
						tableROB_KarDok_IILink49.NrInw.S_Indeks = "";
						tableROB_KarDok_IILink49.PierwszyRekord.Tak_Nie_P = false;
						tableROB_KarDok_IILink49.RokPlusmiec = 0;
						v_juz_jest_FRST = false;
					}
				}
				if (DataSource58tableROB_KarDok_II != null)
				{
					DataSource58tableROB_KarDok_II.AddQuery("SyZakMin", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource58tableROB_KarDok_II.AddQuery("SyZakMax", tableROB_KarDok_IILink58.PrepareSyZak(tableKarDok.SyZak.SY_zakladu_Z));
					DataSource58tableROB_KarDok_II.AddQuery("WNPMin", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
					DataSource58tableROB_KarDok_II.AddQuery("WNPMax", tableROB_KarDok_IILink58.PrepareWNP(tableKarDok.WNP.Tak_Nie_P));
					DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMin", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
					DataSource58tableROB_KarDok_II.AddQuery("SyGrWNPMax", tableROB_KarDok_IILink58.PrepareSyGrWNP(tableKarDok.SyGrWNP.SySlownik));
					DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMin", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
					DataSource58tableROB_KarDok_II.AddQuery("KRSTPlusNrInwMax", tableROB_KarDok_IILink58.PrepareKRSTPlusNrInw(tableKarDok.KRSTPlusNrInw));
					DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMin", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
					DataSource58tableROB_KarDok_II.AddQuery("RokPlusmiecMax", tableROB_KarDok_IILink58.PrepareRokPlusmiec((Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec));
					DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMin", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
					DataSource58tableROB_KarDok_II.AddQuery("NrKolejnyMax", tableROB_KarDok_IILink58.PrepareNrKolejny(Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O") ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : (Strings.StrEquals(tableKarDok.RodzOper, "R") ? (v_NrKolRoz.Nr_kolejny - 1) : 0))));
					DataSource58tableROB_KarDok_II.ReinitSource();
				}
				if (DataSource58tableROB_KarDok_II != null)
				{
					if (DataSource58tableROB_KarDok_II.HasRow(0))
					{
						DataRowView row7 = DataSource58tableROB_KarDok_II.ReadRow(0);
						tableROB_KarDok_IILink58.ReadIdentity(row7);
						tableROB_KarDok_IILink58.ReadSyZak(row7);
						tableROB_KarDok_IILink58.ReadWNP(row7);
						tableROB_KarDok_IILink58.ReadSyGrWNP(row7);
						tableROB_KarDok_IILink58.ReadKRSTPlusNrInw(row7);
						tableROB_KarDok_IILink58.ReadRokPlusmiec(row7);
						tableROB_KarDok_IILink58.ReadNrKolejny(row7);
						tableROB_KarDok_IILink58.ReadWPBOMM(row7);
						tableROB_KarDok_IILink58.ReadUmBOMM(row7);
						tableROB_KarDok_IILink58.ReadMies_PR(row7);
						tableROB_KarDok_IILink58.ReadSyDok_P(row7);
						tableROB_KarDok_IILink58.ReadNrDok_P(row7);
						tableROB_KarDok_IILink58.ReadWPPrzych(row7);
						tableROB_KarDok_IILink58.ReadUmPrzych(row7);
						tableROB_KarDok_IILink58.ReadSyDok_R(row7);
						tableROB_KarDok_IILink58.ReadNrDok_R(row7);
						tableROB_KarDok_IILink58.ReadWPRozch(row7);
						tableROB_KarDok_IILink58.ReadUmRozch(row7);
						tableROB_KarDok_IILink58.ReadUmBiez(row7);
						tableROB_KarDok_IILink58.ReadUmKor(row7);
						tableROB_KarDok_IILink58.ReadRok(row7);
						tableROB_KarDok_IILink58.ReadKRST(row7);
						tableROB_KarDok_IILink58.ReadNrInw(row7);
						tableROB_KarDok_IILink58.ReadDzWyst(row7);
						tableROB_KarDok_IILink58.ReadPierwszyRekord(row7);
						tableROB_KarDok_IILink58.ReadSyRoWNP(row7);
						tableROB_KarDok_IILink58.ReadDSP(row7);
						tableROB_KarDok_IILink58.ReadNazwa(row7);
						tableROB_KarDok_IILink58.ReadStBil(row7);
						tableROB_KarDok_IILink58.ReadWspPodwBil(row7);
						tableROB_KarDok_IILink58.ReadLiczUmAm(row7);
						tableROB_KarDok_IILink58.ReadMetBil(row7);
						tableROB_KarDok_IILink58.ReadBloBil(row7);
						tableROB_KarDok_IILink58.ReadSezon(row7);
					}
					else
					{
						tableROB_KarDok_IILink58.ResetIdentity();
						tableROB_KarDok_IILink58.SyZak.SY_zakladu_Z = tableKarDok.SyZak.SY_zakladu_Z;
						tableROB_KarDok_IILink58.WNP.Tak_Nie_P = tableKarDok.WNP.Tak_Nie_P;
						tableROB_KarDok_IILink58.SyGrWNP.SySlownik = tableKarDok.SyGrWNP.SySlownik;
						tableROB_KarDok_IILink58.KRSTPlusNrInw = tableKarDok.KRSTPlusNrInw;
						tableROB_KarDok_IILink58.RokPlusmiec = (Strings.StrEquals(tableKarDok.RodzOper, "O") && v_juz_jest_FRST) ? tableROB_KarDok_IILink49.RokPlusmiec : tableKarDok.RokPlusmiec;
						tableROB_KarDok_IILink58.NrKolejny.Nr_kolejny = (Strings.StrEquals(tableKarDok.RodzOper, "B") || Strings.StrEquals(tableKarDok.RodzOper, "O")) ? 0 : (Strings.StrEquals(tableKarDok.RodzOper, "P") ? (v_NrKolMilaro.Nr_kolejny - 1) : ((!Strings.StrEquals(tableKarDok.RodzOper, "R")) ? 0 : (v_NrKolRoz.Nr_kolejny - 1)));
						tableROB_KarDok_IILink58.WPBOMM.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmBOMM.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.Mies_PR.Miesiac = 0;
						tableROB_KarDok_IILink58.SyDok_P.SY_dokumentu_Z = "";
						tableROB_KarDok_IILink58.NrDok_P.NR_dokumentu = 0;
						tableROB_KarDok_IILink58.WPPrzych.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmPrzych.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.SyDok_R.SY_dokumentu_Z = "";
						tableROB_KarDok_IILink58.NrDok_R.NR_dokumentu = 0;
						tableROB_KarDok_IILink58.WPRozch.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmRozch.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmBiez.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.UmKor.S_Kwota = 0.0m;
						tableROB_KarDok_IILink58.Rok.Rok = tableKarDok.Rok.Rok;
						tableROB_KarDok_IILink58.KRST.KRST = tableKarDok.KRST.KRST;
						tableROB_KarDok_IILink58.NrInw.S_Indeks = tableKarDok.NrInw.S_Indeks;
						tableROB_KarDok_IILink58.DzWyst.Data = tableKarDok.DzWyst.Data;
						tableROB_KarDok_IILink58.PierwszyRekord.Tak_Nie_P = !v_juz_jest_FRST;
						tableROB_KarDok_IILink58.SyRoWNP = tableAMNKaSTraLink26.SyRodzWNP;
						tableROB_KarDok_IILink58.DSP = tableAMNKaSTraLink26.DSP;
						tableROB_KarDok_IILink58.Nazwa.NZ_asortymentu = tableAMNKaSTraLink26.Nazwa;
						tableROB_KarDok_IILink58.StBil = tableAMNKaSTraLink26.StopaBil;
						tableROB_KarDok_IILink58.WspPodwBil = tableAMNKaSTraLink26.WspPodwBil;
						tableROB_KarDok_IILink58.LiczUmAm = tableAMNKaSTraLink26.LiczUmAm;
						tableROB_KarDok_IILink58.MetBil = tableAMNKaSTraLink26.MetodaBil;
						tableROB_KarDok_IILink58.BloBil.Tak_Nie_P = tableAMNKaSTraLink26.BlokadaBil;
						tableROB_KarDok_IILink58.Sezon.Tak_Nie_P = tableAMNKaSTraLink26.Sezon;
					}
				}
			}
			// Re-attached only after all lookups, so later edits and counter changes trigger
			// reloads again.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Returns false when any Link26 attribute falls outside its inclusive od..do bound three
		/// parents up. SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz and SyTyp are compared with
		/// Language.ObjCompare and DzEkspl by date. Example: a DzEkspl one day after P_DzEkspl_do
		/// fails. After a Link26 miss the tested values are empty strings and Dates.InitialDate.
		/// </summary>
		private bool Range()
		{
			if (Language.ObjCompare(tableAMNKaSTraLink26.SyRoMaj, parent.parent.parent.P_RoMaj_od.SySlownik) < 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyRoMaj, parent.parent.parent.P_RoMaj_do.SySlownik) > 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyGrRoMaj, parent.parent.parent.P_GrMaj_od.SySlownik) < 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyGrRoMaj, parent.parent.parent.P_GrMaj_do.SySlownik) > 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyGoWy, parent.parent.parent.P_SSGW_od.SySlownik) < 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyGoWy, parent.parent.parent.P_SSGW_do.SySlownik) > 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyRodzDz, parent.parent.parent.P_RodzDz_od.SySlownik) < 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyRodzDz, parent.parent.parent.P_RodzDz_do.SySlownik) > 0 || tableAMNKaSTraLink26.DzEkspl < parent.parent.parent.P_DzEkspl_od.Data || tableAMNKaSTraLink26.DzEkspl > parent.parent.parent.P_DzEkspl_do.Data || Language.ObjCompare(tableAMNKaSTraLink26.SyTyp, parent.parent.parent.P_Typ_od.SySlownik) < 0 || Language.ObjCompare(tableAMNKaSTraLink26.SyTyp, parent.parent.parent.P_Typ_do.SySlownik) > 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Handles at most one buffered key per call, then calls itself for the next. The chain
		/// stops when the buffer is empty or when CanAcceptKeys refuses, which also clears the
		/// buffer. It also stops when a next-field move succeeds with sendKeyBack false; that
		/// returns true, so ProcessCmdKey treats the key as consumed. Child programs see the keys
		/// first. DisableKeys is cleared in the finally block on every exit.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the call without consuming anything.
				// PoolKeyBuffer then takes the key.
				string text = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				text = Keyboard.PoolKeyBuffer();
				// A key handled here or in a branch below is set to null, so later branches and
				// the resend skip it.
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				// Close and exit both terminate the form.
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				// Cancel and refresh both rebuild every source and restart at row 0. If that row
				// cannot be loaded, the form terminates.
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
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
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventExit))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventViewRefresh))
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
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not consume the key
					// itself.
					if (!Keyboard.AcceptsKey(text, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					// Moves to the next tab stop, wrapping around, when the active control does
					// not take the key. It returns true only when the move succeeded and
					// sendKeyBack is false.
					if (!Keyboard.AcceptsKey(text, base.ActiveControl) && SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				// Remaining keys pass through the global handler. With sendKeyBack set, whatever
				// it returns is sent back to the keyboard.
				text = GlobalEventHandler.HandleGlobalEvents(text);
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Main loop, handed to executionControl as FormInitMethod. Rows load from index 0 upward
		/// until RowLoadData fails. Rows rejected by Range get no hooks and no writes. For an
		/// accepted row the previous group is closed and the new one opened, then the row hooks
		/// fill Link58 and the records are written according to the mode. After the loop the last
		/// groups are closed, the form terminates and it leaves FormStack.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			int num = 0;
			while (RowLoadData(num))
			{
				if (Range())
				{
					// The SUFIX hooks sit between UndoRecordData and RedoRecordData, and the
					// PREFIX hooks come after RedoRecordData. Row 0 has no previous group to
					// close. A SyZak change closes both groups, KRSTPlusNrInw first, and opens
					// both, SyZak first. The dirty flags are cleared only for accepted rows, so a
					// key change on a skipped row still counts when the next accepted row arrives.
					reflect.UndoRecordData();
					if (num != 0)
					{
						if (tableKarDok.isDirty_KRSTPlusNrInw || tableKarDok.SyZak.isDirty_SY_zakladu_Z)
						{
							ChangeFinalize_field_KRSTPlusNrInwSUFIX();
						}
					}
					if (num != 0 && tableKarDok.SyZak.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_SyZakSUFIX();
					}
					reflect.RedoRecordData();
					if (num == 0 || tableKarDok.SyZak.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_SyZakPREFIX();
					}
					if (num == 0 || tableKarDok.isDirty_KRSTPlusNrInw || tableKarDok.SyZak.isDirty_SY_zakladu_Z)
					{
						ChangeInitialize_field_KRSTPlusNrInwPREFIX();
					}
					// Cleared after the group hooks and before the row hooks, so what the row
					// hooks change is not read as a group break on the next accepted row.
					ResetDirty();
					RowInitialize();
					RowContent();
					RowFinalize();
					// Called after the row hooks, so the state it keeps includes their changes to
					// Link58.
					reflect.MemorizeRecordData();
					// Each of the four mode branches writes Link58. Create and update also store
					// the tableKarDok row, delete removes it, and select writes Link58 only.
					if (executionControl.IsCreateMode)
					{
						tableKarDok.Insert();
						tableAMNKaSTraLink26.Update();
						tableROB_KarDok_IILink49.Update();
						tableROB_KarDok_IILink58.Write();
					}
					if (executionControl.IsUpdateMode)
					{
						tableKarDok.Update();
						tableAMNKaSTraLink26.Update();
						tableROB_KarDok_IILink49.Update();
						tableROB_KarDok_IILink58.Write();
					}
					if (executionControl.IsSelectMode)
					{
						tableROB_KarDok_IILink58.Write();
					}
					if (executionControl.IsDeleteMode)
					{
						tableKarDok.Delete();
						tableAMNKaSTraLink26.Update();
						tableROB_KarDok_IILink49.Update();
						tableROB_KarDok_IILink58.Write();
					}
					executionControl.ApplicationEvents();
				}
				num++;
			}
			// CurrentDataRow holds the index of the final failed load, so it is above 0 once at
			// least one row was loaded. Example: with three rows the loop ends at RowLoadData(3)
			// and both groups are closed. With no rows it stays 0 and nothing is closed.
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_KRSTPlusNrInwSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_SyZakSUFIX();
			}
			// Terminate runs here, and its IsTerminating guard keeps the later Close and OnClosed
			// from repeating its work.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Tworz_rob_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Flow callback. When the tab index reaches recordFinalizeControl (98), the recursive call
		/// with index 0 does not match and returns, and focus wraps to the first tab stop. It
		/// always returns true.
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
		/// Queues the key and processes it without sending unhandled keys back.
		/// </summary>
		private void Tworz_rob_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		/// <summary>
		/// EventHandler form used by the update subscriptions. It ignores its arguments.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Pushes the current values into the editors. It does nothing until Run has created
		/// executionControl, and nothing while RowLoadData has binding switched off. The SyZak,
		/// KRST and NrInw editors become read-only in select mode, and values are set only when
		/// they differ.
		/// </summary>
		private void BindControls()
		{
			if (executionControl != null && executionControl.BindControls)
			{
				ControlBox = false;
				// The month and year come from parent.v_data_akt, the same date that fixed Rok and
				// Mies in InitDatabase.
				decimal value = Dates.Month(parent.v_data_akt.Data);
				EditEmpty_Name.SetValueIfDifferent(value);
				decimal value2 = parent.v_data_akt.Data.Year;
				EditEmpty_Name_1.SetValueIfDifferent(value2);
				EdittableKarDok_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
				decimal value3 = tableKarDok.SyZak.SY_zakladu_Z;
				EdittableKarDok_SyZak_SY_zakladu_Z.SetValueIfDifferent(value3);
				EdittableKarDok_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
				decimal value4 = tableKarDok.KRST.KRST;
				EdittableKarDok_KRST_KRST.SetValueIfDifferent(value4);
				// The mask is read again on every refresh from
				// parent.parent.parent.tableAMParAmorLink70, trimmed, and replaces the designer
				// mask.
				EdittableKarDok_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.parent.tableAMParAmorLink70.WzorNrInw);
				EdittableKarDok_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
				string text = tableKarDok.NrInw.S_Indeks;
				EdittableKarDok_NrInw_S_Indeks.SetTextIfDifferent(text);
				Runtime.UpdateActiveControl(this);
			}
		}

		/// <summary>
		/// Records the focused control and clears the status line when focus moved to a different
		/// control. The other Enter handlers do the same for their editors.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Display-only editor, so nothing is written back. It only advances the flow.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_1;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EdittableKarDok_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The editor value reaches tableKarDok only when binding is on, the editor is enabled and
		/// writable, and the user changed it. The write raises Update_SyZakTableKarDok, which
		/// reloads Link49 and Link58. The cast keeps the whole part of the 0..999 value.
		/// </summary>
		private void EdittableKarDok_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableKarDok_SyZak_SY_zakladu_Z.Enabled && !EdittableKarDok_SyZak_SY_zakladu_Z.ReadOnly && EdittableKarDok_SyZak_SY_zakladu_Z.IsUserModified)
			{
				tableKarDok.SyZak.SY_zakladu_Z = (int)EdittableKarDok_SyZak_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EdittableKarDok_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EdittableKarDok_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guard. Storing KRST reloads Link26 and Link49 through Update_KRSTTableKarDok.
		/// </summary>
		private void EdittableKarDok_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableKarDok_KRST_KRST.Enabled && !EdittableKarDok_KRST_KRST.ReadOnly && EdittableKarDok_KRST_KRST.IsUserModified)
			{
				tableKarDok.KRST.KRST = (int)EdittableKarDok_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableKarDok_KRST_KRST;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EdittableKarDok_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same guard. NrInw is stored as typed, and the write reloads Link26 and Link49.
		/// </summary>
		private void EdittableKarDok_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableKarDok_NrInw_S_Indeks.Enabled && !EdittableKarDok_NrInw_S_Indeks.ReadOnly && EdittableKarDok_NrInw_S_Indeks.IsUserModified)
			{
				tableKarDok.NrInw.S_Indeks = EdittableKarDok_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableKarDok_NrInw_S_Indeks;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when the parking control was not already the previous control, so
		/// validating it repeatedly does not run the flow again.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged by IgnoreNextKey skip this form's handling. Other keys are recorded and
		/// processed with sendKeyBack false. A true result tells WinForms the key is handled;
		/// otherwise the base class processes it.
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
		/// Designer layout: one row of labels and editors, plus the two parking controls placed
		/// off-screen at (-500, -500) so they can take focus unseen. KeyPreview is on, so the
		/// form's key handling sees keys before the editors. recordFinalizeControl gets TabIndex 98
		/// for PerformGUI, and BindControls replaces the NrInw mask set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.Label_Mies_ = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_1 = new KMPRuntime.UI.NumberEditor();
			this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
			this.EdittableKarDok_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.EdittableKarDok_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableKarDok_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			base.SuspendLayout();
			this.Label_Mies_.AllowBreak = true;
			this.Label_Mies_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Mies_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.Label_Mies_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Mies_.Location = new System.Drawing.Point(0, 13);
			this.Label_Mies_.Name = "Label_Mies_";
			this.Label_Mies_.Size = new System.Drawing.Size(32, 13);
			this.Label_Mies_.TabIndex = 0;
			this.Label_Mies_.TabStop = false;
			this.Label_Mies_.Text = " Mies.";
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.HasPadding = true;
			this.EditEmpty_Name.Location = new System.Drawing.Point(30, 13);
			this.EditEmpty_Name.Maximum = new decimal(new int[4] { 99, 0, 0, 0 });
			this.EditEmpty_Name.Minimum = new decimal(new int[4]);
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(21, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(60, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "/";
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(70, 13);
			this.EditEmpty_Name_1.Maximum = new decimal(new int[4] { 9999, 0, 0, 0 });
			this.EditEmpty_Name_1.Minimum = new decimal(new int[4]);
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(35, 15);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(EditEmpty_Name_1_Validated);
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(120, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			this.EdittableKarDok_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(150, 13);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[4] { 999, 0, 0, 0 });
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[4]);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Name = "EdittableKarDok_SyZak_SY_zakladu_Z";
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TabIndex = 2;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableKarDok_SyZak_SY_zakladu_Z_Enter);
			this.EdittableKarDok_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableKarDok_SyZak_SY_zakladu_Z_Validated);
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(190, 13);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(30, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRŚT";
			this.EdittableKarDok_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableKarDok_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableKarDok_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_KRST_KRST.Location = new System.Drawing.Point(225, 13);
			this.EdittableKarDok_KRST_KRST.Maximum = new decimal(new int[4] { 999, 0, 0, 0 });
			this.EdittableKarDok_KRST_KRST.Minimum = new decimal(new int[4]);
			this.EdittableKarDok_KRST_KRST.Name = "EdittableKarDok_KRST_KRST";
			this.EdittableKarDok_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableKarDok_KRST_KRST.TabIndex = 5;
			this.EdittableKarDok_KRST_KRST.TabStop = true;
			this.EdittableKarDok_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKarDok_KRST_KRST.Enter += new System.EventHandler(EdittableKarDok_KRST_KRST_Enter);
			this.EdittableKarDok_KRST_KRST.Validated += new System.EventHandler(EdittableKarDok_KRST_KRST_Validated);
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(270, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			this.EdittableKarDok_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKarDok_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableKarDok_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EdittableKarDok_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKarDok_NrInw_S_Indeks.Location = new System.Drawing.Point(310, 13);
			this.EdittableKarDok_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.EdittableKarDok_NrInw_S_Indeks.Name = "EdittableKarDok_NrInw_S_Indeks";
			this.EdittableKarDok_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableKarDok_NrInw_S_Indeks.TabIndex = 6;
			this.EdittableKarDok_NrInw_S_Indeks.TabStop = true;
			this.EdittableKarDok_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableKarDok_NrInw_S_Indeks_Enter);
			this.EdittableKarDok_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableKarDok_NrInw_S_Indeks_Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 98;
			this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			base.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(410, 37);
			base.Controls.Add(this.EdittableKarDok_NrInw_S_Indeks);
			base.Controls.Add(this.Label_Nr_inw_);
			base.Controls.Add(this.EdittableKarDok_KRST_KRST);
			base.Controls.Add(this.LabelKRST);
			base.Controls.Add(this.EdittableKarDok_SyZak_SY_zakladu_Z);
			base.Controls.Add(this.Label_Zakl_);
			base.Controls.Add(this.EditEmpty_Name_1);
			base.Controls.Add(this.LabelEmpty_Name);
			base.Controls.Add(this.EditEmpty_Name);
			base.Controls.Add(this.Label_Mies_);
			base.Controls.Add(this.recordFinalizeControl);
			base.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new System.Drawing.Point(125, 299);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			base.Name = "Tworz_rob";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJE";
			base.Click += new System.EventHandler(Tworz_rob_Click);
			base.Shown += new System.EventHandler(Tworz_rob_Shown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
