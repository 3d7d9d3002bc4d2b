/*
 * Runs a modal form that walks the tableAMNKaSTra rows picked by year, month, WNP/ST flags and a
 * plant range read from parent.parent.parent, adds each row's amounts into a matching
 * tableROBZbiorowka row, and writes that row back. Run builds the ExecutionControl and shows the
 * form, and InitializeForm opens both sources and loops RowLoadData, then RowInitialize, then the
 * mode-dependent writes. DataInitialize reads a source row, then looks up the aggregate row keyed
 * by plant, WNP flag and group, or zero-fills a new one. A change of SyZak between rows opens and
 * closes a group through ChangeInitialize_field_SyZakPREFIX and ChangeFinalize_field_SyZakSUFIX.
 * Keys pass through ProcessKeys, and Terminate, CloseForm and OnClosed guard each other with flags
 * so teardown happens once.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Runtime.CompilerServices;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class RobROB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pattern handed to Language.Str and Language.ValBool when v_jest is converted to and from
		/// text in v_jest_String.
		/// </summary>
		private const string format_v_jest = "X";
		
		/// <summary>
		/// Created only in Run. Most members dereference it without a null check, so they must not
		/// be called before Run. BindControls is the one that returns early on null.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields by both constructors. InitializeForm uses it to undo, redo and
		/// memorize record values around the SyZak group-break checks.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Backing store for v_jest. The setter raises eventUpdate_v_jest only when the value
		/// really changes.
		/// </summary>
		public bool field_v_jest;
		/// <summary>
		/// Set by the v_jest setter on a real change. Cleared by ResetDirty before each record is
		/// processed.
		/// </summary>
		public bool isDirty_v_jest;
		/// <summary>
		/// Reached as parent.parent.parent for every report parameter, the break flag and the
		/// output file path. It stays null with the parameterless constructor, so Run would then
		/// fail in InitDatabaseNames.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Synt_grup_zest_obr_i_stanHF.Mc_Od_Do parent;
		
		/// <summary>
		/// Buffer for the current source row. Its field-change events are wired in
		/// RegisterUpdateHandlers, either to BindControls or to a reload of the aggregate row.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		/// <summary>
		/// Obtained in InitDatabase after the filter and order are set. Set to null in Terminate,
		/// after which DataInitialize returns false.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
		/// <summary>
		/// Buffer for the aggregate row that matches the current source row. It is either read from
		/// the source or zero-filled, and it is written once per processed record.
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowkaLink26 = new TableROBZbiorowka();
		/// <summary>
		/// Re-queried for every source row with the plant, WNP and group key. Only its first row is
		/// used.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource26tableROBZbiorowka;
		
		/// <summary>
		/// Created afresh whenever a new SyZak group starts. Terminate and CloseForm forward to it
		/// only when it is non-null.
		/// </summary>
		public LC_Ster TaskLC_Ster;
		/// <summary>
		/// Created on demand when the last key was Esc. It asks whether to stop, and its answer
		/// becomes the break flag.
		/// </summary>
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		
		/// <summary>
		/// Delegate list behind eventUpdate_v_jest. It is combined and removed under the
		/// synchronized accessors.
		/// </summary>
		private System.EventHandler handlerUpdate_v_jest;
		private System.ComponentModel.IContainer components;
		
		public KMPRuntime.UI.WideLabel LabelKRST;
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		public KMPRuntime.UI.WideLabel LabelNrInw;
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		/// <summary>
		/// Off-screen focus target at tab index 0 for the start of a record. RowInitialize hides
		/// it, and ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen focus target at tab index 40. When tabbing reaches it, PerformGUI wraps focus
		/// back to the first control.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Designer constructor. parent stays null, so this instance cannot run the data pass.
		/// </summary>
		public RobROB() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			RegisterFields();
		}
		
		/// <summary>
		/// Runtime constructor used by Provide. The controls are built first, and then the field
		/// registry, so RegisterFields can bind to the finished form.
		/// </summary>
		public RobROB(ZenteNor.Synt_grup_zest_obr_i_stanHF.Mc_Od_Do parentControl) : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			parent = parentControl;
			// Registration happens after parent is assigned, although RegisterFields itself only
			// touches the two tables and v_jest.
			RegisterFields();
		}
		
		/// <summary>
		/// Always returns the same pattern as format_v_jest, regardless of state.
		/// </summary>
		public virtual string Formatv_jest
		{
			get
			{
				return "X";
			}
		}
		
		/// <summary>
		/// Hidden from designer serialization so the form designer never writes this runtime flag
		/// into the layout. It is true when the last aggregate lookup found an existing row and
		/// false when a new zero-filled row was prepared.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Assigning the current value again neither dirties the flag nor raises the event,
				// which keeps BindControls from re-running needlessly.
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (handlerUpdate_v_jest != null)
					{
						// Raised with null event arguments. RegisterUpdateHandlers points it at
						// BindControls.
						handlerUpdate_v_jest(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text view of v_jest, formatted and parsed with the "X" pattern through Language.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String
		{
			get
			{
				return Language.Str(v_jest, format_v_jest);
			}
			set
			{
				// The parse goes through the v_jest setter, so a changed value still marks the
				// flag dirty and raises the update event.
				v_jest = Language.ValBool(value, format_v_jest, null, false);
			}
		}
		
		/// <summary>
		/// Custom accessors store subscribers in handlerUpdate_v_jest. Both accessors are marked
		/// Synchronized, so adding and removing take the instance lock.
		/// </summary>
		public event System.EventHandler eventUpdate_v_jest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_jest = (System.EventHandler)System.Delegate.Combine(handlerUpdate_v_jest, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_jest = (System.EventHandler)System.Delegate.Remove(handlerUpdate_v_jest, value);
			}
		}
		
		/// <summary>
		/// KRST is part of the group key when WskWNP is false, so a change re-queries the aggregate
		/// row before the controls are refreshed.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(System.Object sender, System.EventArgs e)
		{
			LoadTableRow26tableROBZbiorowka();
			BindControls();
		}
		
		/// <summary>
		/// WskWNP is both a filter column and the switch between SyGrWNP and the KRST-derived group
		/// key, so the aggregate row is reloaded.
		/// </summary>
		private void Update_WskWNPTableAMNKaSTra(System.Object sender, System.EventArgs e)
		{
			LoadTableRow26tableROBZbiorowka();
			BindControls();
		}
		
		/// <summary>
		/// SyZak filters the aggregate table, so a change reloads the aggregate row.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(System.Object sender, System.EventArgs e)
		{
			LoadTableRow26tableROBZbiorowka();
			BindControls();
		}
		
		/// <summary>
		/// SyGrWNP is the group key when WskWNP is true, so a change reloads the aggregate row.
		/// </summary>
		private void Update_SyGrWNPTableAMNKaSTra(System.Object sender, System.EventArgs e)
		{
			LoadTableRow26tableROBZbiorowka();
			BindControls();
		}
		
		/// <summary>
		/// Same lookup that DataInitialize performs inline, used when a key field of tableAMNKaSTra
		/// changes after loading. It binds the query parameters from the current source row,
		/// re-runs the aggregate query, and either reads row 0 or prepares a fresh row with zero
		/// amounts.
		/// </summary>
		private void LoadTableRow26tableROBZbiorowka()
		{
			// Set up queries
			if (DataSource26tableROBZbiorowka != null)
			{
				// Only the Min parameters appear in the aggregate WHERE filter set in
				// InitDatabase, so the match is exact on each key.
				DataSource26tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource26tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource26tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
				DataSource26tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
				// The group key is SyGrWNP when WskWNP is true. Otherwise it is the hundreds part
				// of KRST: KRST 12345 becomes 12345 minus 45, which is 12300, divided by 100 gives
				// 123, formatted with "#". Because C# % keeps the sign, KRST -12345 gives -123.
				DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
				DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
				DataSource26tableROBZbiorowka.ReinitSource();
			}
			if (DataSource26tableROBZbiorowka != null)
			{
				// Only the first matching row is taken. Duplicate aggregate rows for the same key
				// are not merged.
				if (DataSource26tableROBZbiorowka.HasRow(0))
				{
					System.Data.DataRowView tempDataRow2 = DataSource26tableROBZbiorowka.ReadRow(0);
					tableROBZbiorowkaLink26.ReadIdentity(tempDataRow2);
					tableROBZbiorowkaLink26.ReadSyZak(tempDataRow2);
					tableROBZbiorowkaLink26.ReadWNP(tempDataRow2);
					tableROBZbiorowkaLink26.ReadSyGrpWNPST(tempDataRow2);
					tableROBZbiorowkaLink26.ReadWPBO(tempDataRow2);
					tableROBZbiorowkaLink26.ReadUmBO(tempDataRow2);
					tableROBZbiorowkaLink26.ReadWPPrzych(tempDataRow2);
					tableROBZbiorowkaLink26.ReadUmPrzych(tempDataRow2);
					tableROBZbiorowkaLink26.ReadWPRozch(tempDataRow2);
					tableROBZbiorowkaLink26.ReadUmRozch(tempDataRow2);
					tableROBZbiorowkaLink26.ReadUmBiezUmKor(tempDataRow2);
					// Setting true after reading an existing row raises eventUpdate_v_jest only if
					// the previous row was new.
					v_jest = true;
				}
				else
				{
					// New aggregate row: the key columns are copied from the source row so that
					// the later Write stores it under the same key the query used.
					tableROBZbiorowkaLink26.ResetIdentity();
					// The cast truncates SyZak to int for the plant-number column.
					tableROBZbiorowkaLink26.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
					tableROBZbiorowkaLink26.WNP = tableAMNKaSTra.WskWNP;
					tableROBZbiorowkaLink26.SyGrpWNPST.SySlownik = tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
					// All amounts start at zero so that RowInitialize can simply add to them,
					// whether the row is new or existing.
					tableROBZbiorowkaLink26.WPBO.S_Kwota = 0;
					tableROBZbiorowkaLink26.UmBO.S_Kwota = 0;
					tableROBZbiorowkaLink26.WPPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink26.UmPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink26.WPRozch.S_Kwota = 0;
					tableROBZbiorowkaLink26.UmRozch.S_Kwota = 0;
					tableROBZbiorowkaLink26.UmBiezUmKor.S_Kwota = 0;
					v_jest = false;
				}
			}
		}
		
		/// <summary>
		/// Wires every source-table field, v_jest and every aggregate field to BindControls. The
		/// four key fields instead go to the reload handlers. DataInitialize detaches all of them
		/// while it bulk-loads a row and reattaches them afterwards.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(this.Update_WskWNPTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(this.Update_SyGrWNPTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(BindControls);
			eventUpdate_v_jest += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.eventUpdate_WNP += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.SyGrpWNPST.eventUpdate_SySlownik += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPBO.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmBO.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmBiezUmKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Exact mirror of RegisterUpdateHandlers. Removing a newly constructed EventHandler works
		/// because delegate equality compares target and method. Any handler added in one list must
		/// be removed here too, or Terminate leaves it subscribed.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.Update_WskWNPTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.Update_SyGrWNPTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(BindControls);
			eventUpdate_v_jest -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.eventUpdate_WNP -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.SyGrpWNPST.eventUpdate_SySlownik -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPBO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmBO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.WPRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableROBZbiorowkaLink26.UmBiezUmKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Builds the FieldStack and registers every source column, then v_jest, then the aggregate
		/// columns. The undo, redo and memorize calls in InitializeForm work over this registry.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			tableAMNKaSTra.RegisterUmBiezRR(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterWPPrzychRR(reflect);
			tableAMNKaSTra.RegisterWPPrzychMM(reflect);
			tableAMNKaSTra.RegisterUmPrzychRR(reflect);
			tableAMNKaSTra.RegisterUmPrzychMM(reflect);
			tableAMNKaSTra.RegisterWPRozOgRR(reflect);
			tableAMNKaSTra.RegisterWPRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmRozOgRR(reflect);
			tableAMNKaSTra.RegisterUmKorRR(reflect);
			tableAMNKaSTra.RegisterUmRozOgMM(reflect);
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			// Registers v_jest with four delegates: a getter, an event-raising setter, a raw
			// setter that writes field_v_jest without change detection or event, and a dirty-flag
			// query.
			reflect.Register("v-jest", null, typeof(bool), 
				delegate
				{
					return v_jest;
				}, delegate(System.Object val)
				{
					v_jest = (bool) val;
				}, delegate(System.Object val)
				{
					field_v_jest = (bool) val;
				}, delegate
				{
					return isDirty_v_jest;
				});
			tableROBZbiorowkaLink26.RegisterSyZak(reflect);
			tableROBZbiorowkaLink26.RegisterWNP(reflect);
			tableROBZbiorowkaLink26.RegisterSyGrpWNPST(reflect);
			tableROBZbiorowkaLink26.RegisterWPBO(reflect);
			tableROBZbiorowkaLink26.RegisterUmBO(reflect);
			tableROBZbiorowkaLink26.RegisterWPPrzych(reflect);
			tableROBZbiorowkaLink26.RegisterUmPrzych(reflect);
			tableROBZbiorowkaLink26.RegisterWPRozch(reflect);
			tableROBZbiorowkaLink26.RegisterUmRozch(reflect);
			tableROBZbiorowkaLink26.RegisterUmBiezUmKor(reflect);
		}
		
		/// <summary>
		/// Clears the dirty flags of v_jest and of both tables. InitializeForm calls it after the
		/// group-break checks, so isDirty_SyZak afterwards reflects only changes made by the next
		/// row load.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest = false;
			tableAMNKaSTra.ResetDirty();
			tableROBZbiorowkaLink26.ResetDirty();
		}
		
		/// <summary>
		/// Factory taking the parent form. It returns a form that is not yet shown; the caller must
		/// call Run.
		/// </summary>
		public static RobROB Provide(ZenteNor.Synt_grup_zest_obr_i_stanHF.Mc_Od_Do parentControl)
		{
			RobROB item = new RobROB(parentControl);
			return item;
		}
		
		/// <summary>
		/// Clears IsActive only if it was set. The early return makes repeated calls harmless.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Runs at the start of each SyZak group: the first row, or any row whose SyZak differs
		/// from the previous one. It starts a new LC_Ster task bound to this form, then drains
		/// pending keys.
		/// </summary>
		public virtual void ChangeInitialize_field_SyZakPREFIX()
		{
			TaskLC_Ster = LC_Ster.Provide(this);
			TaskLC_Ster.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Closes a SyZak group. It runs before a group change and once after the last row.
		/// </summary>
		public virtual void ChangeFinalize_field_SyZakSUFIX()
		{
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Accumulates the current source row into the aggregate row. When the from-month parameter
		/// is 1, the RR columns are added; otherwise the MM columns are. For example, with
		/// from-month 3, WPBO gains WPBOMM. The write happens later in InitializeForm according to
		/// the mode.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clearing this lets the next RowFinalize run its body once for this record.
			executionControl.FinalizeRecord = false;
			tableROBZbiorowkaLink26.WPBO.S_Kwota = tableROBZbiorowkaLink26.WPBO.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM);
			tableROBZbiorowkaLink26.UmBO.S_Kwota = tableROBZbiorowkaLink26.UmBO.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.UmBORR : tableAMNKaSTra.UmBOMM);
			tableROBZbiorowkaLink26.WPPrzych.S_Kwota = tableROBZbiorowkaLink26.WPPrzych.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.WPPrzychRR : tableAMNKaSTra.WPPrzychMM);
			tableROBZbiorowkaLink26.UmPrzych.S_Kwota = tableROBZbiorowkaLink26.UmPrzych.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.UmPrzychRR : tableAMNKaSTra.UmPrzychMM);
			tableROBZbiorowkaLink26.WPRozch.S_Kwota = tableROBZbiorowkaLink26.WPRozch.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.WPRozOgRR : tableAMNKaSTra.WPRozOgMM);
			tableROBZbiorowkaLink26.UmRozch.S_Kwota = tableROBZbiorowkaLink26.UmRozch.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.UmRozOgRR : tableAMNKaSTra.UmRozOgMM);
			// Hides the record-start parking control once the record has been initialised.
			recordInitControl.Visible = false;
			// UmBiezUmKor receives the sum of two source columns: UmBiezRR plus UmKorRR, or
			// UmBiezMM plus UmKorMM.
			tableROBZbiorowkaLink26.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink26.UmBiezUmKor.S_Kwota + (parent.parent.parent.P_mc_Od.Miesiac == 1 ? tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR : tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Runs its body once per record. InitializeForm and Terminate both call it, and the
		/// FinalizeRecord flag makes the second call return early.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return ;
			}
			executionControl.FinalizeRecord = true;
			// If the last key was Esc, the user is asked whether to stop. The current break flag
			// is passed as the default, and the answer is stored back into it. RowLoadData reads
			// that flag and stops the loop at the next row.
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Points the TableROBZbiorowka class at the trimmed output path from the parameters. The
		/// setting is static, so Run resets it after the dialog closes.
		/// </summary>
		private void InitDatabaseNames()
		{
			TableROBZbiorowka.SetSource(Strings.STrim(parent.parent.parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
		}
		
		/// <summary>
		/// Opens both data sources. The source table is filtered on year, month, WskWNP range and
		/// SyZak range, and ordered by the custom sort or key 3. The aggregate table is filtered on
		/// exact plant, WNP and group and ordered by key 1. It is called again on cancel or refresh
		/// before reloading row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,SyZak,SyGrWNP,WPBORR,WPBOMM,UmBORR,UmBiezRR,UmBOMM,UmBiezMM,WPPrzychRR,WPPrzychMM,UmPrzychRR,UmPrzychMM,WPRozOgRR,WPRozOgMM,UmRozOgRR,UmKorRR,UmRozOgMM,UmKorMM");
			tableAMNKaSTra.CreateTable();
			// RokMax and MiesiacMax are bound below, but only the Min parameters appear here. Year
			// and month are therefore exact matches.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(3, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Set up queries
			if (DataSourcetableAMNKaSTra != null)
			{
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.P_rok_Od.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.P_rok_Od.Rok));
				// The month matched is the to-month. RowInitialize separately checks whether the
				// from-month is 1.
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.P_mc_Do.Miesiac));
				// Together with the next line this gives the WskWNP range. With ST only, the range
				// is false..false; with WNP only, true..true; with both, false..true; with
				// neither, true..false, which selects no rows.
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((parent.parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0));
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.parent.P_zakl_do.SY_zakladu_Z));
				// InitSource runs the query once here. The aggregate source below has no
				// parameters yet and is queried per row with ReinitSource.
				DataSourcetableAMNKaSTra.InitSource();
			}
			// The column name contains a slash, so it is bracketed here and in the filter.
			tableROBZbiorowkaLink26.SetFields("SyZak,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor,StanKosz");
			tableROBZbiorowkaLink26.CreateTable();
			tableROBZbiorowkaLink26.SetWhereFilter("(SyZak = @SyZakMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			tableROBZbiorowkaLink26.SetOrder(tableROBZbiorowkaLink26.GetKey(1, true));
			DataSource26tableROBZbiorowka = tableROBZbiorowkaLink26.GetSource();
		}
		
		/// <summary>
		/// Entry point. It configures the execution control in mode 'M', hooks GUI flow, the
		/// form-init callback and the terminate callback, and attaches the update handlers. It then
		/// blocks in ShowDialog, where InitializeForm performs the whole data pass, and finally
		/// clears the static output source.
		/// </summary>
		public virtual void Run()
		{
			executionControl =  new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod =  new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod =  new ExecutionControl.NonparametricMethod(this.Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
			TableROBZbiorowka.ResetSource();
		}

		/// <summary>
		/// Tears the form down once. The IsTerminating flag makes re-entry from OnClosed, or from
		/// ProcessKeys while closing, return early. It finalizes the pending record, stops the
		/// child tasks, detaches the handlers, closes the form, and drops both data sources so that
		/// any later DataInitialize returns false.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return ;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskLC_Ster != null)
			{
				TaskLC_Ster.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource26tableROBZbiorowka = null;
			tableROBZbiorowkaLink26.ResetIdentity();
		}
		
		/// <summary>
		/// Marks IsOnClosed before calling Terminate, so that CloseForm inside Terminate does not
		/// call Close again from within the closing sequence.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the child tasks' forms first, then this form. It calls Close only if the form is
		/// visible and not already in OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLC_Ster != null)
			{
				TaskLC_Ster.CloseForm();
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
		/// Clicking the form returns focus to the current control while the task is active.
		/// </summary>
		private void RobROB_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Loads one row with key handling and control binding switched off, records it as
		/// CurrentDataRow even when the read fails, and turns binding back on. It returns true only
		/// if a row was read and the break flag is not set. On success, BindControls runs before
		/// and after the keys are re-enabled.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool tempBool = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Break flag set from the Esc prompt in RowFinalize. Once it is true, every later load
			// returns false and the loop in InitializeForm ends.
			bool isBreak = parent.parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (tempBool && !isBreak)
			{
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Fills both table buffers for row RowNumber. Update handlers are detached for the
		/// duration, so the bulk field assignments do not reload the aggregate row or rebind the
		/// controls field by field. Every exit path re-attaches them.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				tableROBZbiorowkaLink26.ResetIdentity();
				// With a null source, after Terminate for example, or when past the last row, it
				// returns false. This is how the row loop in InitializeForm ends.
				if (DataSourcetableAMNKaSTra == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView tempDataRow2 = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(tempDataRow2);
				tableAMNKaSTra.ReadRok(tempDataRow2);
				tableAMNKaSTra.ReadMiesiac(tempDataRow2);
				tableAMNKaSTra.ReadKRST(tempDataRow2);
				tableAMNKaSTra.ReadNrInw(tempDataRow2);
				tableAMNKaSTra.ReadWskWNP(tempDataRow2);
				tableAMNKaSTra.ReadSyZak(tempDataRow2);
				tableAMNKaSTra.ReadSyGrWNP(tempDataRow2);
				tableAMNKaSTra.ReadWPBORR(tempDataRow2);
				tableAMNKaSTra.ReadWPBOMM(tempDataRow2);
				tableAMNKaSTra.ReadUmBORR(tempDataRow2);
				tableAMNKaSTra.ReadUmBiezRR(tempDataRow2);
				tableAMNKaSTra.ReadUmBOMM(tempDataRow2);
				tableAMNKaSTra.ReadUmBiezMM(tempDataRow2);
				tableAMNKaSTra.ReadWPPrzychRR(tempDataRow2);
				tableAMNKaSTra.ReadWPPrzychMM(tempDataRow2);
				tableAMNKaSTra.ReadUmPrzychRR(tempDataRow2);
				tableAMNKaSTra.ReadUmPrzychMM(tempDataRow2);
				tableAMNKaSTra.ReadWPRozOgRR(tempDataRow2);
				tableAMNKaSTra.ReadWPRozOgMM(tempDataRow2);
				tableAMNKaSTra.ReadUmRozOgRR(tempDataRow2);
				tableAMNKaSTra.ReadUmKorRR(tempDataRow2);
				tableAMNKaSTra.ReadUmRozOgMM(tempDataRow2);
				tableAMNKaSTra.ReadUmKorMM(tempDataRow2);
				// Set up queries
				if (DataSource26tableROBZbiorowka != null)
				{
					DataSource26tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource26tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource26tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource26tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
					DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
					DataSource26tableROBZbiorowka.ReinitSource();
				}
				if (DataSource26tableROBZbiorowka != null)
				{
					if (DataSource26tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView tempDataRow3 = DataSource26tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink26.ReadIdentity(tempDataRow3);
						tableROBZbiorowkaLink26.ReadSyZak(tempDataRow3);
						tableROBZbiorowkaLink26.ReadWNP(tempDataRow3);
						tableROBZbiorowkaLink26.ReadSyGrpWNPST(tempDataRow3);
						tableROBZbiorowkaLink26.ReadWPBO(tempDataRow3);
						tableROBZbiorowkaLink26.ReadUmBO(tempDataRow3);
						tableROBZbiorowkaLink26.ReadWPPrzych(tempDataRow3);
						tableROBZbiorowkaLink26.ReadUmPrzych(tempDataRow3);
						tableROBZbiorowkaLink26.ReadWPRozch(tempDataRow3);
						tableROBZbiorowkaLink26.ReadUmRozch(tempDataRow3);
						tableROBZbiorowkaLink26.ReadUmBiezUmKor(tempDataRow3);
						v_jest = true;
					}
					else
					{
						tableROBZbiorowkaLink26.ResetIdentity();
						tableROBZbiorowkaLink26.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
						tableROBZbiorowkaLink26.WNP = tableAMNKaSTra.WskWNP;
						tableROBZbiorowkaLink26.SyGrpWNPST.SySlownik = tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
						tableROBZbiorowkaLink26.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink26.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink26.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmBiezUmKor.S_Kwota = 0;
						v_jest = false;
					}
				}
			}
			else
			{
				// In create mode there is no source row: every source field is reset to zero,
				// false or empty, and the aggregate lookup runs with those blank keys.
				tableAMNKaSTra.ResetIdentity();
				tableROBZbiorowkaLink26.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.SyGrWNP = "";
				tableAMNKaSTra.WPBORR = 0;
				tableAMNKaSTra.WPBOMM = 0;
				tableAMNKaSTra.UmBORR = 0;
				tableAMNKaSTra.UmBiezRR = 0;
				tableAMNKaSTra.UmBOMM = 0;
				tableAMNKaSTra.UmBiezMM = 0;
				tableAMNKaSTra.WPPrzychRR = 0;
				tableAMNKaSTra.WPPrzychMM = 0;
				tableAMNKaSTra.UmPrzychRR = 0;
				tableAMNKaSTra.UmPrzychMM = 0;
				tableAMNKaSTra.WPRozOgRR = 0;
				tableAMNKaSTra.WPRozOgMM = 0;
				tableAMNKaSTra.UmRozOgRR = 0;
				tableAMNKaSTra.UmKorRR = 0;
				tableAMNKaSTra.UmRozOgMM = 0;
				tableAMNKaSTra.UmKorMM = 0;
				// Set up queries
				if (DataSource26tableROBZbiorowka != null)
				{
					DataSource26tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource26tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink26.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource26tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource26tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink26.PrepareWNP(tableAMNKaSTra.WskWNP));
					DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
					DataSource26tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink26.PrepareSyGrpWNPST(tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#")));
					DataSource26tableROBZbiorowka.ReinitSource();
				}
				if (DataSource26tableROBZbiorowka != null)
				{
					if (DataSource26tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView tempDataRow4 = DataSource26tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink26.ReadIdentity(tempDataRow4);
						tableROBZbiorowkaLink26.ReadSyZak(tempDataRow4);
						tableROBZbiorowkaLink26.ReadWNP(tempDataRow4);
						tableROBZbiorowkaLink26.ReadSyGrpWNPST(tempDataRow4);
						tableROBZbiorowkaLink26.ReadWPBO(tempDataRow4);
						tableROBZbiorowkaLink26.ReadUmBO(tempDataRow4);
						tableROBZbiorowkaLink26.ReadWPPrzych(tempDataRow4);
						tableROBZbiorowkaLink26.ReadUmPrzych(tempDataRow4);
						tableROBZbiorowkaLink26.ReadWPRozch(tempDataRow4);
						tableROBZbiorowkaLink26.ReadUmRozch(tempDataRow4);
						tableROBZbiorowkaLink26.ReadUmBiezUmKor(tempDataRow4);
						v_jest = true;
					}
					else
					{
						tableROBZbiorowkaLink26.ResetIdentity();
						tableROBZbiorowkaLink26.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
						tableROBZbiorowkaLink26.WNP = tableAMNKaSTra.WskWNP;
						tableROBZbiorowkaLink26.SyGrpWNPST.SySlownik = tableAMNKaSTra.WskWNP ?tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
						tableROBZbiorowkaLink26.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink26.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink26.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink26.UmBiezUmKor.S_Kwota = 0;
						v_jest = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Processes one key from the buffer, then calls itself to process the next one. The chain
		/// ends when the buffer is empty, when CanAcceptKeys rejects input (the buffer is then
		/// cleared), or when next-field navigation moved focus and sendKeyBack is false. Only that
		/// last case returns true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Child tasks get the keys first.
				if (TaskLC_Ster != null)
				{
					TaskLC_Ster.ProcessKeys(sendKeyBack);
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
				string lastKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(lastKey))
				{
					return false;
				}
				lastKey = Keyboard.PoolKeyBuffer();
				// A key the main program handles is set to null, so no later branch acts on it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(lastKey, this))
				{
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventClose))
				{
					Terminate();
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventCancel))
				{
					// Cancel and refresh both re-open the sources and restart at row 0. If no row
					// loads, the form terminates.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventExit))
				{
					Terminate();
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventViewRefresh))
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
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventPreviousField))
				{
					// Moves focus backward only if the active control does not use this key
					// itself.
					if (!Keyboard.AcceptsKey(lastKey, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					lastKey = null;
				}
				if (Keyboard.IsEventKey(lastKey, KMPRuntime.Lang.EventDefs.EventNextField))
				{
					// Returns true only when the key moved focus forward and was called from
					// ProcessCmdKey or KeyDown, so that the caller suppresses the key's default
					// handling.
					if (!Keyboard.AcceptsKey(lastKey, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					lastKey = null;
				}
				// Any key still not consumed goes to the global handler. When sendKeyBack is true,
				// whatever remains is sent back as a keystroke.
				lastKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(lastKey);
				if (sendKeyBack && lastKey != null)
				{
					Keyboard.SendKeys(lastKey);
				}
			}
			finally
			{
				// Re-enables keys even if a branch throws. Terminate and InitDatabase run inside
				// this try.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Body of the modal dialog, invoked through executionControl. It pushes the control onto
		/// FormStack, opens the sources, and loops over the rows until RowLoadData returns false.
		/// After the loop it closes the last SyZak group, terminates and removes itself from the
		/// stack.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			// now position at first row, if any
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// Undo restores the previous record's values, so that
				// ChangeFinalize_field_SyZakSUFIX closes the old group with the old data. Redo
				// then puts back the newly loaded row.
				reflect.UndoRecordData();
				// isDirty_SyZak reflects changes since ResetDirty in the previous iteration, so a
				// differing SyZak marks a group break. Row 0 only opens a group.
				if (RowNumber != 0 && tableAMNKaSTra.isDirty_SyZak)
				{
					ChangeFinalize_field_SyZakSUFIX();
				}
				reflect.RedoRecordData();
				if (RowNumber == 0 || tableAMNKaSTra.isDirty_SyZak)
				{
					ChangeInitialize_field_SyZakPREFIX();
				}
				// Runs after the break checks and before RowInitialize. Changes made while
				// accumulating therefore do not count as a break for the next row.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// Each mode decides the source-table action: insert, update, none or delete. Every
				// mode writes the aggregate row.
				if (executionControl.IsCreateMode)
				{
					tableAMNKaSTra.Insert();
					tableROBZbiorowkaLink26.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMNKaSTra.Update();
					tableROBZbiorowkaLink26.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableROBZbiorowkaLink26.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMNKaSTra.Delete();
					tableROBZbiorowkaLink26.Write();
				}
				// Lets pending UI messages run between rows, so key presses such as Esc can arrive
				// during the loop.
				executionControl.ApplicationEvents();
			}
			// shutwdown :
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_SyZakSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}
		
		private void RobROB_Shown(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// When tabbing lands on recordFinalizeControl at index 40, focus wraps to the first
		/// control. The inner call with index 0 does not match 40, so it returns without recursing
		/// further.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		
		/// <summary>
		/// KeyPreview is set, so the form sees every key first. The key is queued and processed
		/// without being sent back.
		/// </summary>
		private void RobROB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// EventHandler-shaped wrapper, so field-change events can trigger BindControls.
		/// </summary>
		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Pushes the buffer values into the two editors. It does nothing before Run or while
		/// loading turns binding off. In select mode the editors are read-only.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// binds the controls
			ControlBox = false;
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal tempDecimal8 = tableAMNKaSTra.KRST;
			// SetValueIfDifferent and SetTextIfDifferent write to the control only on a change.
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(tempDecimal8);
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(tableAMNKaSTra.NrInw);
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the focused control and clears the status message when focus moved to a
		/// different control.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the editor value back into the table only when binding is on, the editor is
		/// enabled and writable, and the user edited it. The setter then fires the KRST handler,
		/// which reloads the aggregate row. Flow handling then runs for the move from this control
		/// to the active one.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled)
			{
				if (!EdittableAMNKaSTra_KRST.ReadOnly)
				{
					if (EdittableAMNKaSTra_KRST.IsUserModified)
					{
						// The decimal value is cast to long to match the KRST field.
						tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_NrInw_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule as for KRST. NrInw is wired only to BindControls, so it does not
		/// reload the aggregate row.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled)
			{
				if (!EdittableAMNKaSTra_NrInw.ReadOnly)
				{
					if (EdittableAMNKaSTra_NrInw.IsUserModified)
					{
						tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
					}
				}
			}
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		/// <summary>
		/// Leaving the start-of-record parking control runs flow only when it was not already the
		/// previous control.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// check for control change
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey take the normal WinForms path. All others are queued and
		/// handled by ProcessKeys, and the default handling is suppressed only when ProcessKeys
		/// returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
		
		/// <summary>
		/// Standard disposal of the designer component container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the two labels, the two editors and the two parking controls. The editors start
		/// disabled with TabStop off, and the parking controls sit at -500,-500, outside the client
		/// area, so they can hold focus without being seen. KeyPreview is on, so the form handles
		/// keys before its controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNrInw = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(15, 13);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_KRST.Enabled = false;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(54, 13);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 1410065407, 2, 0, -2147483648 });
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(86, 16);
			this.EdittableAMNKaSTra_KRST.TabIndex = 3;
			this.EdittableAMNKaSTra_KRST.TabStop = false;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// LabelNrInw
			// 
			this.LabelNrInw.AllowBreak = true;
			this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrInw.Location = new System.Drawing.Point(160, 13);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_NrInw.Enabled = false;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(198, 13);
			this.EdittableAMNKaSTra_NrInw.Mask = "XXXXXXXXXX";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
			this.EdittableAMNKaSTra_NrInw.TabStop = false;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 40;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// RobROB
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(291, 41);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.LabelNrInw);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(125, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "RobROB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJĘ";
			this.Click += new System.EventHandler(this.RobROB_Click);
			this.Shown += new System.EventHandler(this.RobROB_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
