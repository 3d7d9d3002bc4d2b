/*
 * Produces a printed report over the rows of tableROB_Rozkosz, grouped by vs_SyZak, vs_SyStan and
 * MPKKlucz. Run creates the execution control, subscribes the update handlers and the output
 * engine, then shows the dialog. InitializeForm is registered as the form-init method: it prints
 * the header, walks the rows with RowLoadData, and calls the group prefix and suffix methods
 * whenever a grouping key changes. Each row is printed in RowFinalize, and Terminate emits the
 * closing sections and generates the output. Line counters, the print width, the ESC flag and the
 * grouping mode live on parent.parent, which this form reads and writes throughout.
 */
#pragma warning disable 109
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_ {
	using KMPRuntime.Flow;
	using System.Collections.Generic;
	using KMPRuntime.UI;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using RalsaDex;
	using KMPRuntime.Database;
	using ZenteNor.Main_Program;
	using KMPRuntime.Auth;
	using ZenteNor.AllPrograms;
	using KMPRuntime;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// The form itself shows only the three labels and the MPKKlucz editor; the real work happens
	/// in the row loop of InitializeForm, which appends sections to IOPrinter while the form stays
	/// open.
	/// </summary>
	public class Wydruk : Form {
		/// <summary>
		/// Display masks returned by the Format* properties for v_byla_nowa_strona and vLinia1 to
		/// vLinia3.
		/// </summary>
		private const string format_v_byla_nowa_strona = "X";
		private const string format_vLinia1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_vLinia2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_vLinia3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created in Run and null until then, which is why BindControls checks for null. It holds
		/// the mode flags, the BindControls and DisableKeys switches, the FinalizeRecord guard,
		/// CurrentDataRow and the terminate state that every method here consults.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Owning Selekcja form. parent.v_sa_bledy and the parent.parent fields (v_LP, v_NR_Lini,
		/// P_szerokosc_wydruku, v_Czy_nacis_ESC, P_Zbiorowka and the header options) are the state
		/// this report shares with its callers, so the form cannot run without it.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Selekcja parent;
		/// <summary>
		/// Main table whose rows become the report lines. Its data source is built in InitDatabase
		/// and read one row at a time by DataInitialize.
		/// </summary>
		public RalsaDex.TableROB_Rozkosz tableROB_Rozkosz = new RalsaDex.TableROB_Rozkosz();
		public KMPRuntime.Database.DataEngine DataSourcetableROB_Rozkosz;
		/// <summary>
		/// Field registry built in RegisterFields. InitializeForm brackets the group-closing calls
		/// with its UndoRecordData and RedoRecordData and stores each finished row with
		/// MemorizeRecordData.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Lookup table for tableROB_Rozkosz.SyZak. Its source is filtered by year and SyZak and
		/// re-queried whenever SyZak changes.
		/// </summary>
		public RalsaDex.TableAMSZakl tableAMSZaklLink16 = new RalsaDex.TableAMSZakl();
		private KMPRuntime.Database.DataEngine DataSource16tableAMSZakl;
		/// <summary>
		/// Lookup table keyed by year, SyZak and SyStan. It is re-queried when either SyZak or
		/// SyStan changes, because both appear in its filter.
		/// </summary>
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink22 = new RalsaDex.TableAMStanKosz();
		private KMPRuntime.Database.DataEngine DataSource22tableAMStanKosz;
		/// <summary>
		/// Lookup table keyed by year and MPKKlucz. It is re-queried only when MPKKlucz changes.
		/// </summary>
		public RalsaDex.TableSMPK tableSMPKLink29 = new RalsaDex.TableSMPK();
		private KMPRuntime.Database.DataEngine DataSource29tableSMPK;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grouping key for the outer group. DataInitialize and Update_SyZakTableROB_Rozkosz copy
		/// it from tableROB_Rozkosz.SyZak, or set it to 0 when P_Zbiorowka is "P", so in that mode
		/// it stays 0 on every row.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_vs_SyZak = new RalsaDex.DataSY_zakladu_Z();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z vs_SyZak {
			[DebuggerNonUserCode]
			get {
				return data_vs_SyZak;
			}
		}
		/// <summary>
		/// Grouping key for the middle group. It is 0 when P_Zbiorowka is "P" or "Z" and otherwise
		/// copies tableROB_Rozkosz.SyStan.Konto_anal_, so only the "S" mode gives it a per-row
		/// value.
		/// </summary>
		private RalsaDex.DataKonto_anal_ data_vs_SyStan = new RalsaDex.DataKonto_anal_();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ vs_SyStan {
			[DebuggerNonUserCode]
			get {
				return data_vs_SyStan;
			}
		}
		/// <summary>
		/// Report output engine created in Run. Every section is appended to it, and Terminate
		/// calls Generate once and then nulls it, so the later Generate check in InitializeForm
		/// finds null and does not generate twice.
		/// </summary>
		public KMPRuntime.Report.GUIOutputEngine IOPrinter;
		/// <summary>
		/// Child tasks and programs are created on first use through Provide. Each one that is
		/// non-null receives the ProcessKeys, Terminate and CloseForm calls forwarded from this
		/// form.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Ogolem TaskOgolem;
		public DrukStanZakl TaskDrukStanZakl;
		public Sumy TaskSumy;
		public Sumy_KOP TaskSumy_KOP;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Amount accumulators come in four kinds (AmBil, AmPod, AmNKUP, AmPB) at five levels. The
		/// group prefixes zero the Zak totals per SyZak group, the Stan totals per SyStan group and
		/// the Synt totals per MPK group (only when P_Sum_sytetet is set). The Subs and Wydr totals
		/// are not zeroed by those methods.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Subs = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Subs {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmBil_Subs;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Synt = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Synt {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmBil_Synt;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Stan = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Stan {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmBil_Stan;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Zak = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Zak {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmBil_Zak;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmBil_Wydr = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmBil_Wydr {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmBil_Wydr;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPod_Subs = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPod_Subs {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPod_Subs;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPod_Synt = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPod_Synt {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPod_Synt;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPod_Stan = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPod_Stan {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPod_Stan;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPod_Zak = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPod_Zak {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPod_Zak;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPod_Wydr = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPod_Wydr {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPod_Wydr;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_Subs = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmNKUP_Subs {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmNKUP_Subs;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_Synt = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmNKUP_Synt {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmNKUP_Synt;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_Stan = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmNKUP_Stan {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmNKUP_Stan;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_Zak = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmNKUP_Zak {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmNKUP_Zak;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmNKUP_Wydr = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmNKUP_Wydr {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmNKUP_Wydr;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPB_Subs = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPB_Subs {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPB_Subs;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPB_Synt = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPB_Synt {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPB_Synt;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPB_Stan = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPB_Stan {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPB_Stan;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPB_Zak = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPB_Zak {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPB_Zak;
			}
		}
		private RalsaDex.DataS_Kwota data_v_S_AmPB_Wydr = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_AmPB_Wydr {
			[DebuggerNonUserCode]
			get {
				return data_v_S_AmPB_Wydr;
			}
		}
		public virtual string Formatv_byla_nowa_strona {
			[DebuggerNonUserCode]
			get {
				return format_v_byla_nowa_strona;
			}
		}
		/// <summary>
		/// Backing field. Writing it directly, as the FieldStack override setter in RegisterFields
		/// does, skips both the dirty flag and the update event.
		/// </summary>
		public bool field_v_byla_nowa_strona;
		public bool isDirty_v_byla_nowa_strona;
		/// <summary>
		/// Set true by the SyZak group prefix and back to false by RowInitialize, so it is true
		/// only between a SyZak group start and the next row's initialisation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_byla_nowa_strona {
			[DebuggerNonUserCode]
			get {
				return field_v_byla_nowa_strona;
			}
			[DebuggerNonUserCode]
			set {
				// Only a real change marks the field dirty and raises the update event. Assigning
				// false twice in a row therefore raises nothing on the second assignment.
				if (field_v_byla_nowa_strona != value) {
					field_v_byla_nowa_strona = value;
					isDirty_v_byla_nowa_strona = true;
					if (updateHandler_v_byla_nowa_strona != null) {
						updateHandler_v_byla_nowa_strona(this, null);
					}
				}
			}
		}
		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_byla_nowa_strona_String {
			get {
				return KMPRuntime.Lang.Language.Str(v_byla_nowa_strona, "X");
			}
			set {
				v_byla_nowa_strona = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
			}
		}
		public virtual string FormatvLinia1 {
			[DebuggerNonUserCode]
			get {
				return format_vLinia1;
			}
		}
		/// <summary>
		/// Starts as the empty string normalised through ZeroStr with the field mask, so the stored
		/// value already has the shape the setter compares against.
		/// </summary>
		public string field_vLinia1 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_vLinia1;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vLinia1 {
			[DebuggerNonUserCode]
			get {
				return field_vLinia1;
			}
			[DebuggerNonUserCode]
			set {
				// The incoming value is normalised with ZeroStr before the comparison. Two inputs
				// that normalise to the same text count as no change, and only then are the dirty
				// flag and the update event skipped.
				if (field_vLinia1 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
					field_vLinia1 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_vLinia1 = true;
					if (updateHandler_vLinia1 != null) {
						updateHandler_vLinia1(this, null);
					}
				}
			}
		}
		public virtual string FormatvLinia2 {
			[DebuggerNonUserCode]
			get {
				return format_vLinia2;
			}
		}
		public string field_vLinia2 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_vLinia2;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vLinia2 {
			[DebuggerNonUserCode]
			get {
				return field_vLinia2;
			}
			[DebuggerNonUserCode]
			set {
				if (field_vLinia2 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
					field_vLinia2 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_vLinia2 = true;
					if (updateHandler_vLinia2 != null) {
						updateHandler_vLinia2(this, null);
					}
				}
			}
		}
		public virtual string FormatvLinia3 {
			[DebuggerNonUserCode]
			get {
				return format_vLinia3;
			}
		}
		public string field_vLinia3 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_vLinia3;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vLinia3 {
			[DebuggerNonUserCode]
			get {
				return field_vLinia3;
			}
			[DebuggerNonUserCode]
			set {
				if (field_vLinia3 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
					field_vLinia3 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_vLinia3 = true;
					if (updateHandler_vLinia3 != null) {
						updateHandler_vLinia3(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Running totals of WartPolis at three group levels plus the whole report. RowInitialize
		/// adds each row's WartPolis to all four. vSumaPolis1 is zeroed by each of the three
		/// prefixes, vSumaPolis2 by the SyStan and SyZak prefixes, vSumaPolis3 only by the SyZak
		/// prefix, and vSumaPolisOgolem never. For example, two rows in one MPK group with 100 and
		/// 50 leave vSumaPolis1 at 150 until the next MPK group zeroes it.
		/// </summary>
		private RalsaDex.DataS_Kwota data_vSumaPolis1 = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota vSumaPolis1 {
			[DebuggerNonUserCode]
			get {
				return data_vSumaPolis1;
			}
		}
		private RalsaDex.DataS_Kwota data_vSumaPolis2 = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota vSumaPolis2 {
			[DebuggerNonUserCode]
			get {
				return data_vSumaPolis2;
			}
		}
		private RalsaDex.DataS_Kwota data_vSumaPolis3 = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota vSumaPolis3 {
			[DebuggerNonUserCode]
			get {
				return data_vSumaPolis3;
			}
		}
		private RalsaDex.DataS_Kwota data_vSumaPolisOgolem = new RalsaDex.DataS_Kwota();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota vSumaPolisOgolem {
			[DebuggerNonUserCode]
			get {
				return data_vSumaPolisOgolem;
			}
		}
		/// <summary>
		/// The delegate fields behind the custom events. Add and remove are marked Synchronized, so
		/// subscribing and unsubscribing on different threads does not lose a delegate from the
		/// combined list.
		/// </summary>
		private EventHandler updateHandler_v_byla_nowa_strona;
		public event EventHandler eventUpdate_v_byla_nowa_strona {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_byla_nowa_strona = (EventHandler) System.Delegate.Combine(updateHandler_v_byla_nowa_strona, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_byla_nowa_strona = (EventHandler) System.Delegate.Remove(updateHandler_v_byla_nowa_strona, value);
			}
		}
		private EventHandler updateHandler_vLinia1;
		public event EventHandler eventUpdate_vLinia1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_vLinia1 = (EventHandler) System.Delegate.Combine(updateHandler_vLinia1, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_vLinia1 = (EventHandler) System.Delegate.Remove(updateHandler_vLinia1, value);
			}
		}
		private EventHandler updateHandler_vLinia2;
		public event EventHandler eventUpdate_vLinia2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_vLinia2 = (EventHandler) System.Delegate.Combine(updateHandler_vLinia2, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_vLinia2 = (EventHandler) System.Delegate.Remove(updateHandler_vLinia2, value);
			}
		}
		private EventHandler updateHandler_vLinia3;
		public event EventHandler eventUpdate_vLinia3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_vLinia3 = (EventHandler) System.Delegate.Combine(updateHandler_vLinia3, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_vLinia3 = (EventHandler) System.Delegate.Remove(updateHandler_vLinia3, value);
			}
		}
		/// <summary>
		/// Runs when tableROB_Rozkosz.SyZak changes while the handlers are subscribed. Both the
		/// SyZak lookup and the SyStan lookup are reloaded, because the SyStan lookup's filter also
		/// contains SyZak. vs_SyZak is then recomputed: with SyZak 7 it becomes 7 under mode "Z" or
		/// "S" and 0 under mode "P".
		/// </summary>
		private void Update_SyZakTableROB_Rozkosz(object sender, System.EventArgs e) {
			LoadTableRow16tableAMSZakl();
			LoadTableRow22tableAMStanKosz();
			vs_SyZak.SY_zakladu_Z = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
			BindControls();
		}

		/// <summary>
		/// Reloads only the SyStan lookup and recomputes vs_SyStan. For example, with Konto_anal_
		/// 12 it becomes 12 under mode "S" and 0 under mode "P" or "Z".
		/// </summary>
		private void Update_SyStanTableROB_Rozkosz(object sender, System.EventArgs e) {
			LoadTableRow22tableAMStanKosz();
			vs_SyStan.Konto_anal_ = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
			BindControls();
		}

		/// <summary>
		/// An MPKKlucz change, including a user edit accepted in the editor's Validated handler,
		/// re-queries the MPK lookup and refreshes the editor.
		/// </summary>
		private void Update_MPKKluczTableROB_Rozkosz(object sender, System.EventArgs e) {
			LoadTableRow29tableSMPK();
			BindControls();
		}

		/// <summary>
		/// This constructor leaves parent null. The report methods read parent.parent throughout,
		/// so Provide uses the other constructor.
		/// </summary>
		public Wydruk() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is assigned before RegisterFields, and InitializeComponent runs first, so the
		/// controls exist when fields are registered.
		/// </summary>
		public Wydruk(Selekcja parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Re-queries the SyZak lookup for the current year and SyZak, then copies its first row or
		/// clears the link fields. For SyZak 5, SyZakMin and SyZakMax are both 5, and the filter
		/// set in InitDatabase keeps only rows with that SyZak and year. With no match, Rok and
		/// SyZak become 0 and NaZak becomes empty. When the source is null, as it is before
		/// InitDatabase, nothing changes.
		/// </summary>
		private void LoadTableRow16tableAMSZakl() {
			if (DataSource16tableAMSZakl != null) {
				DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
				DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
				DataSource16tableAMSZakl.ReinitSource();
			}
			if (DataSource16tableAMSZakl != null) {
				if (DataSource16tableAMSZakl.HasRow(0)) {
					var sourceRow = DataSource16tableAMSZakl.ReadRow(0);
					tableAMSZaklLink16.ReadIdentity(sourceRow);
					tableAMSZaklLink16.ReadRok(sourceRow);
					tableAMSZaklLink16.ReadSyZak(sourceRow);
					tableAMSZaklLink16.ReadNaZak(sourceRow);
				}
			 else {
					tableAMSZaklLink16.ResetIdentity();
					tableAMSZaklLink16.Rok = 0;
					tableAMSZaklLink16.SyZak = 0;
					tableAMSZaklLink16.NaZak = "";
				}
			}
		}

		/// <summary>
		/// Same pattern as the SyZak lookup but keyed by year, SyZak and SyStan. The first row in
		/// key-1 order is used; with no row, all three keys are cleared to 0 and NaStan to empty.
		/// </summary>
		private void LoadTableRow22tableAMStanKosz() {
			if (DataSource22tableAMStanKosz != null) {
				DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
				DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
				DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
				DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
				DataSource22tableAMStanKosz.ReinitSource();
			}
			if (DataSource22tableAMStanKosz != null) {
				if (DataSource22tableAMStanKosz.HasRow(0)) {
					var sourceRow = DataSource22tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink22.ReadIdentity(sourceRow);
					tableAMStanKoszLink22.ReadRok(sourceRow);
					tableAMStanKoszLink22.ReadSyZak(sourceRow);
					tableAMStanKoszLink22.ReadSyStan(sourceRow);
					tableAMStanKoszLink22.ReadNaStan(sourceRow);
				}
			 else {
					tableAMStanKoszLink22.ResetIdentity();
					tableAMStanKoszLink22.Rok = 0;
					tableAMStanKoszLink22.SyZak = 0;
					tableAMStanKoszLink22.SyStan = 0;
					tableAMStanKoszLink22.NaStan = "";
				}
			}
		}

		/// <summary>
		/// Same pattern keyed by year and MPKKlucz. When nothing matches, the reset writes into
		/// nested members (Rok.Rok, NaMPK.nazwa_1) rather than whole fields, matching how this
		/// table exposes them.
		/// </summary>
		private void LoadTableRow29tableSMPK() {
			if (DataSource29tableSMPK != null) {
				DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
				DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
				DataSource29tableSMPK.ReinitSource();
			}
			if (DataSource29tableSMPK != null) {
				if (DataSource29tableSMPK.HasRow(0)) {
					var sourceRow = DataSource29tableSMPK.ReadRow(0);
					tableSMPKLink29.ReadIdentity(sourceRow);
					tableSMPKLink29.ReadRok(sourceRow);
					tableSMPKLink29.ReadKontoMPK(sourceRow);
					tableSMPKLink29.ReadNaMPK(sourceRow);
				}
			 else {
					tableSMPKLink29.ResetIdentity();
					tableSMPKLink29.Rok.Rok = 0;
					tableSMPKLink29.KontoMPK = "";
					tableSMPKLink29.NaMPK.nazwa_1 = "";
				}
			}
		}

		/// <summary>
		/// Subscribes the three key-change handlers that reload lookups, and points every other
		/// field's update event at BindControls so the editor follows data changes. It must be
		/// paired with UnregisterUpdateHandlers, because calling it twice in a row would subscribe
		/// every handler twice and double each refresh.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_Rozkosz;
			tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_Rozkosz;
			tableROB_Rozkosz.eventUpdate_MPKKlucz += Update_MPKKluczTableROB_Rozkosz;
			tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz += BindControls;
			tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota += BindControls;
			tableROB_Rozkosz.eventUpdate_SaBledy += BindControls;
			tableAMSZaklLink16.eventUpdate_Rok += BindControls;
			tableAMSZaklLink16.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink16.eventUpdate_NaZak += BindControls;
			tableAMStanKoszLink22.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink22.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink22.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink22.eventUpdate_NaStan += BindControls;
			tableSMPKLink29.Rok.eventUpdate_Rok += BindControls;
			tableSMPKLink29.eventUpdate_KontoMPK += BindControls;
			tableSMPKLink29.NaMPK.eventUpdate_nazwa_1 += BindControls;
			vs_SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			vs_SyStan.eventUpdate_Konto_anal_ += BindControls;
			v_S_AmBil_Subs.eventUpdate_S_Kwota += BindControls;
			v_S_AmBil_Synt.eventUpdate_S_Kwota += BindControls;
			v_S_AmBil_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_AmBil_Zak.eventUpdate_S_Kwota += BindControls;
			v_S_AmBil_Wydr.eventUpdate_S_Kwota += BindControls;
			v_S_AmPod_Subs.eventUpdate_S_Kwota += BindControls;
			v_S_AmPod_Synt.eventUpdate_S_Kwota += BindControls;
			v_S_AmPod_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_AmPod_Zak.eventUpdate_S_Kwota += BindControls;
			v_S_AmPod_Wydr.eventUpdate_S_Kwota += BindControls;
			v_S_AmNKUP_Subs.eventUpdate_S_Kwota += BindControls;
			v_S_AmNKUP_Synt.eventUpdate_S_Kwota += BindControls;
			v_S_AmNKUP_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_AmNKUP_Zak.eventUpdate_S_Kwota += BindControls;
			v_S_AmNKUP_Wydr.eventUpdate_S_Kwota += BindControls;
			v_S_AmPB_Subs.eventUpdate_S_Kwota += BindControls;
			v_S_AmPB_Synt.eventUpdate_S_Kwota += BindControls;
			v_S_AmPB_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_AmPB_Zak.eventUpdate_S_Kwota += BindControls;
			v_S_AmPB_Wydr.eventUpdate_S_Kwota += BindControls;
			eventUpdate_v_byla_nowa_strona += BindControls;
			eventUpdate_vLinia1 += BindControls;
			eventUpdate_vLinia2 += BindControls;
			eventUpdate_vLinia3 += BindControls;
			vSumaPolis1.eventUpdate_S_Kwota += BindControls;
			vSumaPolis2.eventUpdate_S_Kwota += BindControls;
			vSumaPolis3.eventUpdate_S_Kwota += BindControls;
			vSumaPolisOgolem.eventUpdate_S_Kwota += BindControls;
		}

		/// <summary>
		/// Exact mirror of RegisterUpdateHandlers. DataInitialize calls it before reading a row so
		/// that the Read* calls do not trigger lookup reloads and screen refreshes field by field;
		/// Terminate calls it on shutdown.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableROB_Rozkosz;
			tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableROB_Rozkosz;
			tableROB_Rozkosz.eventUpdate_MPKKlucz -= Update_MPKKluczTableROB_Rozkosz;
			tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz -= BindControls;
			tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota -= BindControls;
			tableROB_Rozkosz.eventUpdate_SaBledy -= BindControls;
			tableAMSZaklLink16.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink16.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink16.eventUpdate_NaZak -= BindControls;
			tableAMStanKoszLink22.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink22.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink22.eventUpdate_SyStan -= BindControls;
			tableAMStanKoszLink22.eventUpdate_NaStan -= BindControls;
			tableSMPKLink29.Rok.eventUpdate_Rok -= BindControls;
			tableSMPKLink29.eventUpdate_KontoMPK -= BindControls;
			tableSMPKLink29.NaMPK.eventUpdate_nazwa_1 -= BindControls;
			vs_SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			vs_SyStan.eventUpdate_Konto_anal_ -= BindControls;
			v_S_AmBil_Subs.eventUpdate_S_Kwota -= BindControls;
			v_S_AmBil_Synt.eventUpdate_S_Kwota -= BindControls;
			v_S_AmBil_Stan.eventUpdate_S_Kwota -= BindControls;
			v_S_AmBil_Zak.eventUpdate_S_Kwota -= BindControls;
			v_S_AmBil_Wydr.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPod_Subs.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPod_Synt.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPod_Stan.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPod_Zak.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPod_Wydr.eventUpdate_S_Kwota -= BindControls;
			v_S_AmNKUP_Subs.eventUpdate_S_Kwota -= BindControls;
			v_S_AmNKUP_Synt.eventUpdate_S_Kwota -= BindControls;
			v_S_AmNKUP_Stan.eventUpdate_S_Kwota -= BindControls;
			v_S_AmNKUP_Zak.eventUpdate_S_Kwota -= BindControls;
			v_S_AmNKUP_Wydr.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPB_Subs.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPB_Synt.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPB_Stan.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPB_Zak.eventUpdate_S_Kwota -= BindControls;
			v_S_AmPB_Wydr.eventUpdate_S_Kwota -= BindControls;
			eventUpdate_v_byla_nowa_strona -= BindControls;
			eventUpdate_vLinia1 -= BindControls;
			eventUpdate_vLinia2 -= BindControls;
			eventUpdate_vLinia3 -= BindControls;
			vSumaPolis1.eventUpdate_S_Kwota -= BindControls;
			vSumaPolis2.eventUpdate_S_Kwota -= BindControls;
			vSumaPolis3.eventUpdate_S_Kwota -= BindControls;
			vSumaPolisOgolem.eventUpdate_S_Kwota -= BindControls;
		}

		/// <summary>
		/// Builds the FieldStack and registers every table column, lookup column and local variable
		/// under a name. These registrations are what UndoRecordData, RedoRecordData and
		/// MemorizeRecordData in the row loop operate on, so a new field that must survive those
		/// calls has to be registered here.
		/// </summary>
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableROB_Rozkosz.RegisterSyZak(reflect);
			tableROB_Rozkosz.RegisterSyStan(reflect);
			tableROB_Rozkosz.RegisterMPKKlucz(reflect);
			tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
			tableROB_Rozkosz.RegisterAmBil(reflect);
			tableROB_Rozkosz.RegisterAmPod(reflect);
			tableROB_Rozkosz.RegisterAmNKUP(reflect);
			tableROB_Rozkosz.RegisterKol8(reflect);
			tableROB_Rozkosz.RegisterKol9(reflect);
			tableROB_Rozkosz.RegisterWartPolis(reflect);
			tableROB_Rozkosz.RegisterSaBledy(reflect);
			tableAMSZaklLink16.RegisterRok(reflect);
			tableAMSZaklLink16.RegisterSyZak(reflect);
			tableAMSZaklLink16.RegisterNaZak(reflect);
			tableAMStanKoszLink22.RegisterRok(reflect);
			tableAMStanKoszLink22.RegisterSyZak(reflect);
			tableAMStanKoszLink22.RegisterSyStan(reflect);
			tableAMStanKoszLink22.RegisterNaStan(reflect);
			tableSMPKLink29.RegisterRok(reflect);
			tableSMPKLink29.RegisterKontoMPK(reflect);
			tableSMPKLink29.RegisterNaMPK(reflect);
			data_vs_SyZak.Register(reflect, "vs-SyZak");
			data_vs_SyStan.Register(reflect, "vs-SyStan");
			data_v_S_AmBil_Subs.Register(reflect, "v-S AmBil    Subs");
			data_v_S_AmBil_Synt.Register(reflect, "v-S AmBil    Synt");
			data_v_S_AmBil_Stan.Register(reflect, "v-S AmBil    Stan");
			data_v_S_AmBil_Zak.Register(reflect, "v-S AmBil    Zak");
			data_v_S_AmBil_Wydr.Register(reflect, "v-S AmBil    Wydr");
			data_v_S_AmPod_Subs.Register(reflect, "v-S AmPod    Subs");
			data_v_S_AmPod_Synt.Register(reflect, "v-S AmPod    Synt");
			data_v_S_AmPod_Stan.Register(reflect, "v-S AmPod    Stan");
			data_v_S_AmPod_Zak.Register(reflect, "v-S AmPod    Zak");
			data_v_S_AmPod_Wydr.Register(reflect, "v-S AmPod    Wydr");
			data_v_S_AmNKUP_Subs.Register(reflect, "v-S AmNKUP   Subs");
			data_v_S_AmNKUP_Synt.Register(reflect, "v-S AmNKUP   Synt");
			data_v_S_AmNKUP_Stan.Register(reflect, "v-S AmNKUP   Stan");
			data_v_S_AmNKUP_Zak.Register(reflect, "v-S AmNKUP   Zak");
			data_v_S_AmNKUP_Wydr.Register(reflect, "v-S AmNKUP   Wydr");
			data_v_S_AmPB_Subs.Register(reflect, "v-S AmP>B    Subs");
			data_v_S_AmPB_Synt.Register(reflect, "v-S AmP>B    Synt");
			data_v_S_AmPB_Stan.Register(reflect, "v-S AmP>B    Stan");
			data_v_S_AmPB_Zak.Register(reflect, "v-S AmP>B    Zak");
			data_v_S_AmPB_Wydr.Register(reflect, "v-S AmP>B    Wydr");
			// Each local scalar is registered with four callbacks: a getter, a setter that goes
			// through the property (marking dirty and raising the event), an override setter that
			// writes the backing field silently, and a dirty query reading the isDirty flag.
			reflect.Register("v-byla nowa strona", null, typeof(bool), () => {
				return v_byla_nowa_strona;
			}// Getter.
			, (object val) => {
				v_byla_nowa_strona = (bool)val;
			}// Setter. 
			, (object val) => {
				field_v_byla_nowa_strona = (bool)val;
			}// OverrideSetter. 
			, () => {
				return isDirty_v_byla_nowa_strona;
			}// Dirty.
			);
			reflect.Register("vLinia1", null, typeof(string), () => {
				return vLinia1;
			}// Getter.
			, (object val) => {
				vLinia1 = (string)val;
			}// Setter. 
			, (object val) => {
				field_vLinia1 = (string)val;
			}// OverrideSetter. 
			, () => {
				return isDirty_vLinia1;
			}// Dirty.
			);
			reflect.Register("vLinia2", null, typeof(string), () => {
				return vLinia2;
			}// Getter.
			, (object val) => {
				vLinia2 = (string)val;
			}// Setter. 
			, (object val) => {
				field_vLinia2 = (string)val;
			}// OverrideSetter. 
			, () => {
				return isDirty_vLinia2;
			}// Dirty.
			);
			reflect.Register("vLinia3", null, typeof(string), () => {
				return vLinia3;
			}// Getter.
			, (object val) => {
				vLinia3 = (string)val;
			}// Setter. 
			, (object val) => {
				field_vLinia3 = (string)val;
			}// OverrideSetter. 
			, () => {
				return isDirty_vLinia3;
			}// Dirty.
			);
			data_vSumaPolis1.Register(reflect, "vSumaPolis1");
			data_vSumaPolis2.Register(reflect, "vSumaPolis2");
			data_vSumaPolis3.Register(reflect, "vSumaPolis3");
			data_vSumaPolisOgolem.Register(reflect, "vSumaPolisOgolem");
		}

		/// <summary>
		/// Clears every dirty flag on the locals and all four tables. InitializeForm calls it after
		/// the group prefixes of each row, so on the next row the flags report only what changed
		/// since this row; that is how the loop detects group breaks.
		/// </summary>
		private void ResetDirty() {
			vs_SyZak.isDirty_SY_zakladu_Z = false;
			vs_SyStan.isDirty_Konto_anal_ = false;
			v_S_AmBil_Subs.isDirty_S_Kwota = false;
			v_S_AmBil_Synt.isDirty_S_Kwota = false;
			v_S_AmBil_Stan.isDirty_S_Kwota = false;
			v_S_AmBil_Zak.isDirty_S_Kwota = false;
			v_S_AmBil_Wydr.isDirty_S_Kwota = false;
			v_S_AmPod_Subs.isDirty_S_Kwota = false;
			v_S_AmPod_Synt.isDirty_S_Kwota = false;
			v_S_AmPod_Stan.isDirty_S_Kwota = false;
			v_S_AmPod_Zak.isDirty_S_Kwota = false;
			v_S_AmPod_Wydr.isDirty_S_Kwota = false;
			v_S_AmNKUP_Subs.isDirty_S_Kwota = false;
			v_S_AmNKUP_Synt.isDirty_S_Kwota = false;
			v_S_AmNKUP_Stan.isDirty_S_Kwota = false;
			v_S_AmNKUP_Zak.isDirty_S_Kwota = false;
			v_S_AmNKUP_Wydr.isDirty_S_Kwota = false;
			v_S_AmPB_Subs.isDirty_S_Kwota = false;
			v_S_AmPB_Synt.isDirty_S_Kwota = false;
			v_S_AmPB_Stan.isDirty_S_Kwota = false;
			v_S_AmPB_Zak.isDirty_S_Kwota = false;
			v_S_AmPB_Wydr.isDirty_S_Kwota = false;
			isDirty_v_byla_nowa_strona = false;
			isDirty_vLinia1 = false;
			isDirty_vLinia2 = false;
			isDirty_vLinia3 = false;
			vSumaPolis1.isDirty_S_Kwota = false;
			vSumaPolis2.isDirty_S_Kwota = false;
			vSumaPolis3.isDirty_S_Kwota = false;
			vSumaPolisOgolem.isDirty_S_Kwota = false;
			tableROB_Rozkosz.ResetDirty();
			tableAMSZaklLink16.ResetDirty();
			tableAMStanKoszLink22.ResetDirty();
			tableSMPKLink29.ResetDirty();
		}

		/// <summary>
		/// Factory used by callers; it always creates a new instance bound to the given Selekcja.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl) {
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Report start-up, run from InitializeForm before any row is read. Binding is off while it
		/// runs, so field changes here do not touch the controls. The row counter v_LP is reset to
		/// 0, so the first printed row is numbered 1. The print-options task runs before the header
		/// is built, so the header sees any values it sets.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			parent.parent.v_LP = 0;
			v_byla_nowa_strona = false;
			TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
			TaskOpcje_wydruku.Run();
			ProcessKeys(true);

			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			// Centres the title with half the print width, as computed by Numbers.div and cast to
			// int; a width of 136 passes 68. The centred text replaces the title line before it is
			// trimmed into the header.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);
			// Appends the page header section. Its fields are the title, a period line built from
			// P_mc and P_rok, the three vLinia lines, the logged user's date, the print symbol and
			// the operator line, plus the current page number in the footer slot.
			IOPrinter.Append(
				"AMor.QuadaLio_ksg_kosztow_amortyz_W_",
				"Report_Wydruk_Naglowek_STR_pelny_SZ",
				new object[] { Language.Str(KMPRuntime.Lang.Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("Za okres: " + Language.Str(parent.parent.P_mc.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_rok.Rok, "####"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(KMPRuntime.Lang.Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
				new object[] {},
				new object[] { Language.Str(Language.ReportPage(0, 0), "####")}
			);
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Prints the closing sections once. The IsActive check makes a second call a no-op,
		/// because the method clears IsActive at its end. Terminate calls it, and Terminate is
		/// reachable from ProcessKeys, OnClosed and InitializeForm.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) { 
				return;
			}
			// On a normal finish, prints the grand total through Ogolem with "W", advances the
			// line counter by 2 and runs the footer program. The footer program then overwrites
			// both the print width and the header line with the values it returns before the end
			// section uses that line.
			if (!parent.parent.v_Czy_nacis_ESC) {
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("W");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
				ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
				ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				ProcessKeys(true);
				// The legend section is added only when some row had SaBledy set, which
				// RowInitialize ORs into parent.v_sa_bledy.
				if (parent.v_sa_bledy) {
					IOPrinter.Append(
						"AMor.QuadaLio_ksg_kosztow_amortyz_W_",
						"Report_Wydruk_Legenda_5", 
						new object[] {}, 
						new object[] {},
						new object[] { Language.Str(Language.ReportPage(0, 0), "####")}
					);
				}
				IOPrinter.Append(
					"AMor.QuadaLio_ksg_kosztow_amortyz_W_",
					"Report_Wydruk_KONIEC_6",
					new object[] { Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, 
					new object[] {}, 
					new object[] { Language.Str(Language.ReportPage(0, 0), "####")}
				);
			 }
			// When the user chose to stop printing, L1 is filled with "!" repeated to the print
			// width (136 characters for a width of 136) and the interruption section is appended
			// instead of the totals.
			if (parent.parent.v_Czy_nacis_ESC) {
				parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
				IOPrinter.Append(
					"AMor.QuadaLio_ksg_kosztow_amortyz_W_",
					"Report_Wydruk_Przerwanie_wydruku_1",
					new object[] {},
					new object[] {},
					new object[] { Language.Str(Language.ReportPage(0, 0), "####")}
				);
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Opens a SyZak group. Both branches end with v_byla_nowa_strona true, and
		/// Czy_byl_NAGL_wydruku is true afterwards whichever branch ran.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_SyZakPREFIX() {
			if (parent.parent.Czy_byl_NAGL_wydruku) {
				v_byla_nowa_strona = true;
			}
			if (!parent.parent.Czy_byl_NAGL_wydruku) {
				parent.parent.Czy_byl_NAGL_wydruku = true;
				v_byla_nowa_strona = true;
			}
			// A group header is printed only in mode "Z" with the P_Nagl_zakladu option set; the
			// line counter is advanced by 3 before DrukStanZakl runs with "Z".
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") && parent.parent.P_Nagl_zakladu.Tak_Nie_P) {
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
				TaskDrukStanZakl = DrukStanZakl.Provide(this);
				TaskDrukStanZakl.Run("Z");
				ProcessKeys(true);
			}
			// Zeroes the SyZak-level totals and all three WartPolis group sums, because a new
			// SyZak group also starts new SyStan and MPK groups.
			v_S_AmBil_Zak.S_Kwota = 0;
			v_S_AmPod_Zak.S_Kwota = 0;
			v_S_AmNKUP_Zak.S_Kwota = 0;
			v_S_AmPB_Zak.S_Kwota = 0;
			vSumaPolis1.S_Kwota = 0;
			vSumaPolis2.S_Kwota = 0;
			vSumaPolis3.S_Kwota = 0;
			ProcessKeys(true);
		}

		/// <summary>
		/// Closes a SyZak group. The Ogolem total with "Z" is printed in modes "Z" and "S" but not
		/// "P", and the line counter then advances by 2.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_SyZakSUFIX() {
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "S")) {
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("Z");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Opens a SyStan group. The header through DrukStanZakl with "ST" and the 3-line advance
		/// happen only in mode "S" with P_Nagl_stanowiska set; the inner repeated "S" test is
		/// always true inside the outer one.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_SyStanPREFIX() {
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "S")) {
				if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P) {
					TaskDrukStanZakl = DrukStanZakl.Provide(this);
					TaskDrukStanZakl.Run("ST");
					ProcessKeys(true);
				}

				if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P) {
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
				}
			}
			// Zeroes the SyStan-level totals and the two inner WartPolis sums, leaving vSumaPolis3
			// running across SyStan groups within one SyZak group.
			v_S_AmBil_Stan.S_Kwota = 0;
			v_S_AmPod_Stan.S_Kwota = 0;
			v_S_AmNKUP_Stan.S_Kwota = 0;
			v_S_AmPB_Stan.S_Kwota = 0;
			vSumaPolis1.S_Kwota = 0;
			vSumaPolis2.S_Kwota = 0;
			ProcessKeys(true);
		}

		/// <summary>
		/// Closes a SyStan group. In mode "S" the Ogolem total with "ST" is printed and the line
		/// counter advances by 1; in other modes only the key buffer is processed.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_SyStanSUFIX() {
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "S")) {
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("ST");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Opens an MPK group. The Synt totals are zeroed only when P_Sum_sytetet is set, while
		/// vSumaPolis1 is zeroed on every MPK group start.
		/// </summary>
		public virtual void ChangeInitialize_field_MPKKluczPREFIX() {
			if (parent.parent.P_Sum_sytetet.Tak_Nie_P) {
				v_S_AmBil_Synt.S_Kwota = 0;
				v_S_AmPod_Synt.S_Kwota = 0;
				v_S_AmNKUP_Synt.S_Kwota = 0;
				v_S_AmPB_Synt.S_Kwota = 0;
			}
			vSumaPolis1.S_Kwota = 0;
			ProcessKeys(true);
		}

		/// <summary>
		/// Closes an MPK group by printing the Ogolem total with "SY" and advancing 2 lines, only
		/// when P_Sum_sytetet is set.
		/// </summary>
		public virtual void ChangeFinalize_field_MPKKluczSUFIX() {
			if (parent.parent.P_Sum_sytetet.Tak_Nie_P) {
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("SY");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Prepares the current row before it is printed. FinalizeRecord is cleared so RowFinalize
		/// will print this row. The error flag is accumulated, and TaskSumy runs before the
		/// WartPolis sums are updated.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			// An OR, so once any row has SaBledy set, parent.v_sa_bledy stays true for the rest of
			// the report and TaskFinalize adds the legend.
			parent.v_sa_bledy = parent.v_sa_bledy || tableROB_Rozkosz.SaBledy;
			v_byla_nowa_strona = false;
			TaskSumy = Sumy.Provide(this);
			TaskSumy.Run();
			ProcessKeys(true);
			vSumaPolis1.S_Kwota = vSumaPolis1.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
			vSumaPolis2.S_Kwota = vSumaPolis2.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
			vSumaPolis3.S_Kwota = vSumaPolis3.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
			recordInitControl.Visible = false;
			vSumaPolisOgolem.S_Kwota = vSumaPolisOgolem.S_Kwota + tableROB_Rozkosz.WartPolis.S_Kwota;
			ProcessKeys(true);
		}

		public virtual void RowContent() {
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard makes each row print once, even though Terminate also calls
		/// this method. After a normal loop the last row is already finalised and Terminate's call
		/// returns at once.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) { 
				return;
			}
			executionControl.FinalizeRecord = true;
			parent.parent.v_LP = parent.parent.v_LP + 1;
			// Appends one detail line: v_LP (already incremented, so 1 for the first row),
			// GrZdZdarzKlucz, AmBil, AmPod, Kol8 and Kol9 with the amount mask, and "*" when
			// SaBledy is set.
			IOPrinter.Append(
				"AMor.QuadaLio_ksg_kosztow_amortyz_W_",
				"Report_Wydruk_Rekord_SZ_AK",
				new object[] { Language.Str(parent.parent.v_LP, "####"), Language.Str(tableROB_Rozkosz.GrZdZdarzKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_Rozkosz.AmBil.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.AmPod.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.Kol8.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.Kol9.S_Kwota, "N#########.##C"), Language.Str((tableROB_Rozkosz.SaBledy ? "*" : ""), "X")},
				new object[] {},
				new object[] { Language.Str(Language.ReportPage(0, 0), "####")}
			);
			// If Esc was the last key, a yes/no prompt asks whether to stop, starting from the
			// current v_Czy_nacis_ESC value. The answer is stored in v_Czy_nacis_ESC, and
			// RowLoadData reads it to end the row loop early.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Points the static table source at the trimmed file path from parent.parent.v_plik_ROB.
		/// It has to run before InitDatabase builds the data source, and Run clears it with
		/// ResetSource after the dialog returns.
		/// </summary>
		private void InitDatabaseNames() {
			RalsaDex.TableROB_Rozkosz.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
		}

		/// <summary>
		/// Builds the main data source and the three lookup sources. The lookups are only
		/// configured here; they are queried per row with parameters in DataInitialize and the
		/// LoadTableRow methods.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableROB_Rozkosz.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,AmBil,AmPod,AmNKUP,Kol8,Kol9,WartPolis,SaBledy,KRST,NrInw");
			tableROB_Rozkosz.CreateTable();
			tableROB_Rozkosz.SetWhereFilter("");
			// Rows come in a custom sort when the execution control has one, otherwise in key 3
			// order. The group-break logic in InitializeForm assumes rows sharing SyZak, SyStan
			// and MPKKlucz arrive together, so a different order splits groups.
			tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(3, true));
			DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
			if (DataSourcetableROB_Rozkosz != null) {
				DataSourcetableROB_Rozkosz.InitSource();
			}

			tableAMSZaklLink16.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink16.CreateTable();
			tableAMSZaklLink16.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink16.SetOrder(tableAMSZaklLink16.GetKey(1, true));
			DataSource16tableAMSZakl = tableAMSZaklLink16.GetSource();
			tableAMStanKoszLink22.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink22.CreateTable();
			tableAMStanKoszLink22.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink22.SetOrder(tableAMStanKoszLink22.GetKey(1, true));
			DataSource22tableAMStanKosz = tableAMStanKoszLink22.GetSource();
			tableSMPKLink29.SetFields("Rok,KontoMPK,NaMPK");
			tableSMPKLink29.CreateTable();
			tableSMPKLink29.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
			tableSMPKLink29.SetOrder(tableSMPKLink29.GetKey(1, true));
			DataSource29tableSMPK = tableSMPKLink29.GetSource();
		}

		/// <summary>
		/// Entry point. The execution control is created in 'Q' mode with PerformGUI,
		/// InitializeForm and Terminate as its callbacks. Handlers are subscribed and IOPrinter
		/// exists before ShowDialog, because the row loop needs all three.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			IOPrinter = new KMPRuntime.Report.GUIOutputEngine(this, "AMor.QuadaLio_ksg_kosztow_amortyz_W_", null, "Report_Wydruk_stopkaStrFooter");
			executionControl.ShowDialog(this);
			// Clears the static source path set by InitDatabaseNames once the dialog has returned.
			RalsaDex.TableROB_Rozkosz.ResetSource();
		}

		/// <summary>
		/// IsTerminating makes this re-entrant-safe. CloseForm can close the form, which calls
		/// OnClosed, which calls Terminate again, and the second call returns at once.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) { 
				return;
			}
			executionControl.IsTerminating = true;
			// The pending row is finalised before the closing sections so that a row interrupted
			// mid-processing is still printed ahead of the totals.
			RowFinalize();
			TaskFinalize();
			if (TaskOpcje_wydruku != null) { 
				TaskOpcje_wydruku.Terminate();
			}
			if (TaskOgolem != null) { 
				TaskOgolem.Terminate();
			}
			if (TaskDrukStanZakl != null) { 
				TaskDrukStanZakl.Terminate();
			}
			if (TaskSumy != null) { 
				TaskSumy.Terminate();
			}
			if (TaskSumy_KOP != null) { 
				TaskSumy_KOP.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null) { 
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) { 
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null) { 
				ProgiTN_decyzja.Terminate();
			}
			// Order matters: handlers are removed before the sources are dropped and the
			// identities reset, so those resets do not fire refreshes against a closing form. The
			// output is generated last, after all sections have been appended.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableROB_Rozkosz = null;
			tableROB_Rozkosz.ResetIdentity();
			DataSource16tableAMSZakl = null;
			tableAMSZaklLink16.ResetIdentity();
			DataSource22tableAMStanKosz = null;
			tableAMStanKoszLink22.ResetIdentity();
			DataSource29tableSMPK = null;
			tableSMPKLink29.ResetIdentity();
			if (IOPrinter != null) { 
				IOPrinter.Generate();
			}
			IOPrinter = null;
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes every child form that was created, then this form only when it is visible and not
		/// already inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskOpcje_wydruku != null) { 
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskOgolem != null) { 
				TaskOgolem.CloseForm();
			}
			if (TaskDrukStanZakl != null) { 
				TaskDrukStanZakl.CloseForm();
			}
			if (TaskSumy != null) { 
				TaskSumy.CloseForm();
			}
			if (TaskSumy_KOP != null) { 
				TaskSumy_KOP.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null) { 
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) { 
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null) { 
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		public WideLabel Label_Zaklad;
		public TextEditor EdittableROB_Rozkosz_MPKKlucz;
		public WideLabel Label_Stanowisko;
		public WideLabel Label_MPK;
		public WideLabel LabelEmpty_Name;
		/// <summary>
		/// Off-screen parking controls; recordInitControl has tab index 0 and recordFinalizeControl
		/// has 72, so they bracket the tab order that PerformGUI watches.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Clicking the form returns focus to the execution control's current control while the
		/// report is active.
		/// </summary>
		private void Wydruk_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads one row and reports whether the loop should go on. It returns false when the row
		/// does not exist or the user has chosen to stop (v_Czy_nacis_ESC). Binding is off during
		/// the load so the many field writes do not each refresh the editor.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool initSuccessful = DataInitialize(RowNumber);
			// Set even when the load fails. After the loop it holds the first index that was not
			// processed, so InitializeForm's CurrentDataRow > 0 test means that at least one row
			// was printed. For three rows it ends at 3; for none it stays 0.
			executionControl.CurrentDataRow = RowNumber;
			bool userCancel = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (initSuccessful && !userCancel) {
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Fills the main table and the three lookups for one row, with the update handlers
		/// detached so the Read* calls do not trigger lookup reloads or refreshes one by one. Every
		/// return path re-subscribes the handlers. Outside create mode a missing source or row
		/// returns false; in create mode the fields are cleared to zero or empty instead.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			if ( !executionControl.IsCreateMode) {
				tableROB_Rozkosz.ResetIdentity();
				tableAMSZaklLink16.ResetIdentity();
				tableAMStanKoszLink22.ResetIdentity();
				tableSMPKLink29.ResetIdentity();
				if (DataSourcetableROB_Rozkosz == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if ( !DataSourcetableROB_Rozkosz.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				var sourceRow = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
				tableROB_Rozkosz.ReadIdentity(sourceRow);
				tableROB_Rozkosz.ReadSyZak(sourceRow);
				tableROB_Rozkosz.ReadSyStan(sourceRow);
				tableROB_Rozkosz.ReadMPKKlucz(sourceRow);
				tableROB_Rozkosz.ReadGrZdZdarzKlucz(sourceRow);
				tableROB_Rozkosz.ReadAmBil(sourceRow);
				tableROB_Rozkosz.ReadAmPod(sourceRow);
				tableROB_Rozkosz.ReadAmNKUP(sourceRow);
				tableROB_Rozkosz.ReadKol8(sourceRow);
				tableROB_Rozkosz.ReadKol9(sourceRow);
				tableROB_Rozkosz.ReadWartPolis(sourceRow);
				tableROB_Rozkosz.ReadSaBledy(sourceRow);
				// These lookups repeat LoadTableRow16tableAMSZakl, LoadTableRow22tableAMStanKosz
				// and LoadTableRow29tableSMPK inline, using the SyZak, SyStan and MPKKlucz just
				// read from the row.
				if (DataSource16tableAMSZakl != null) {
					DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource16tableAMSZakl.ReinitSource();
				}
				if (DataSource16tableAMSZakl != null) {
					if (DataSource16tableAMSZakl.HasRow(0)) {
						var sourceRow_2 = DataSource16tableAMSZakl.ReadRow(0);
						tableAMSZaklLink16.ReadIdentity(sourceRow_2);
						tableAMSZaklLink16.ReadRok(sourceRow_2);
						tableAMSZaklLink16.ReadSyZak(sourceRow_2);
						tableAMSZaklLink16.ReadNaZak(sourceRow_2);
					}
				 else {
						tableAMSZaklLink16.ResetIdentity();
						tableAMSZaklLink16.Rok = 0;
						tableAMSZaklLink16.SyZak = 0;
						tableAMSZaklLink16.NaZak = "";
					}
				}
				if (DataSource22tableAMStanKosz != null) {
					DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
					DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
					DataSource22tableAMStanKosz.ReinitSource();
				}
				if (DataSource22tableAMStanKosz != null) {
					if (DataSource22tableAMStanKosz.HasRow(0)) {
						var sourceRow_3 = DataSource22tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink22.ReadIdentity(sourceRow_3);
						tableAMStanKoszLink22.ReadRok(sourceRow_3);
						tableAMStanKoszLink22.ReadSyZak(sourceRow_3);
						tableAMStanKoszLink22.ReadSyStan(sourceRow_3);
						tableAMStanKoszLink22.ReadNaStan(sourceRow_3);
					}
				 else {
						tableAMStanKoszLink22.ResetIdentity();
						tableAMStanKoszLink22.Rok = 0;
						tableAMStanKoszLink22.SyZak = 0;
						tableAMStanKoszLink22.SyStan = 0;
						tableAMStanKoszLink22.NaStan = "";
					}
				}
				if (DataSource29tableSMPK != null) {
					DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
					DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
					DataSource29tableSMPK.ReinitSource();
				}
				if (DataSource29tableSMPK != null) {
					if (DataSource29tableSMPK.HasRow(0)) {
						var sourceRow_4 = DataSource29tableSMPK.ReadRow(0);
						tableSMPKLink29.ReadIdentity(sourceRow_4);
						tableSMPKLink29.ReadRok(sourceRow_4);
						tableSMPKLink29.ReadKontoMPK(sourceRow_4);
						tableSMPKLink29.ReadNaMPK(sourceRow_4);
					}
				 else {
						tableSMPKLink29.ResetIdentity();
						tableSMPKLink29.Rok.Rok = 0;
						tableSMPKLink29.KontoMPK = "";
						tableSMPKLink29.NaMPK.nazwa_1 = "";
					}
				}
				// The grouping keys are set after the lookups and with the handlers still
				// detached. Their dirty flags, compared with the values left by the previous row,
				// are what InitializeForm reads to detect group breaks.
				vs_SyZak.SY_zakladu_Z = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
				vs_SyStan.Konto_anal_ = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
			}
		 else {
				// Create mode: the main fields are set to zero or empty, and the lookups are
				// queried with those keys, so they fall back to cleared values unless a row exists
				// for key 0 or the empty MPK.
				tableROB_Rozkosz.ResetIdentity();
				tableAMSZaklLink16.ResetIdentity();
				tableAMStanKoszLink22.ResetIdentity();
				tableSMPKLink29.ResetIdentity();
				tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
				tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
				tableROB_Rozkosz.MPKKlucz = "";
				tableROB_Rozkosz.GrZdZdarzKlucz = "";
				tableROB_Rozkosz.AmBil.S_Kwota = 0;
				tableROB_Rozkosz.AmPod.S_Kwota = 0;
				tableROB_Rozkosz.AmNKUP.S_Kwota = 0;
				tableROB_Rozkosz.Kol8.S_Kwota = 0;
				tableROB_Rozkosz.Kol9.S_Kwota = 0;
				tableROB_Rozkosz.WartPolis.S_Kwota = 0;
				tableROB_Rozkosz.SaBledy = false;
				if (DataSource16tableAMSZakl != null) {
					DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource16tableAMSZakl.ReinitSource();
				}
				if (DataSource16tableAMSZakl != null) {
					if (DataSource16tableAMSZakl.HasRow(0)) {
						var sourceRow_5 = DataSource16tableAMSZakl.ReadRow(0);
						tableAMSZaklLink16.ReadIdentity(sourceRow_5);
						tableAMSZaklLink16.ReadRok(sourceRow_5);
						tableAMSZaklLink16.ReadSyZak(sourceRow_5);
						tableAMSZaklLink16.ReadNaZak(sourceRow_5);
					}
				 else {
						tableAMSZaklLink16.ResetIdentity();
						tableAMSZaklLink16.Rok = 0;
						tableAMSZaklLink16.SyZak = 0;
						tableAMSZaklLink16.NaZak = "";
					}
				}
				if (DataSource22tableAMStanKosz != null) {
					DataSource22tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource22tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink22.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource22tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource22tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink22.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
					DataSource22tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
					DataSource22tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink22.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
					DataSource22tableAMStanKosz.ReinitSource();
				}
				if (DataSource22tableAMStanKosz != null) {
					if (DataSource22tableAMStanKosz.HasRow(0)) {
						var sourceRow_6 = DataSource22tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink22.ReadIdentity(sourceRow_6);
						tableAMStanKoszLink22.ReadRok(sourceRow_6);
						tableAMStanKoszLink22.ReadSyZak(sourceRow_6);
						tableAMStanKoszLink22.ReadSyStan(sourceRow_6);
						tableAMStanKoszLink22.ReadNaStan(sourceRow_6);
					}
				 else {
						tableAMStanKoszLink22.ResetIdentity();
						tableAMStanKoszLink22.Rok = 0;
						tableAMStanKoszLink22.SyZak = 0;
						tableAMStanKoszLink22.SyStan = 0;
						tableAMStanKoszLink22.NaStan = "";
					}
				}
				if (DataSource29tableSMPK != null) {
					DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
					DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
					DataSource29tableSMPK.ReinitSource();
				}
				if (DataSource29tableSMPK != null) {
					if (DataSource29tableSMPK.HasRow(0)) {
						var sourceRow_7 = DataSource29tableSMPK.ReadRow(0);
						tableSMPKLink29.ReadIdentity(sourceRow_7);
						tableSMPKLink29.ReadRok(sourceRow_7);
						tableSMPKLink29.ReadKontoMPK(sourceRow_7);
						tableSMPKLink29.ReadNaMPK(sourceRow_7);
					}
				 else {
						tableSMPKLink29.ResetIdentity();
						tableSMPKLink29.Rok.Rok = 0;
						tableSMPKLink29.KontoMPK = "";
						tableSMPKLink29.NaMPK.nazwa_1 = "";
					}
				}
				vs_SyZak.SY_zakladu_Z = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
				vs_SyStan.Konto_anal_ = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Zbiorowka, "Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_;
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the keyboard buffer one key per call. Child tasks get the key first, then the
		/// main program, then this form's event mapping, and any key left over is re-sent when
		/// sendKeyBack is true. After one key is handled the method calls itself, so it returns
		/// only when the buffer is empty, keys are refused, or next-field navigation succeeds with
		/// sendKeyBack false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (TaskOpcje_wydruku != null) {
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				}
				if (TaskOgolem != null) {
					TaskOgolem.ProcessKeys(sendKeyBack);
				}
				if (TaskDrukStanZakl != null) {
					TaskDrukStanZakl.ProcessKeys(sendKeyBack);
				}
				if (TaskSumy != null) {
					TaskSumy.ProcessKeys(sendKeyBack);
				}
				if (TaskSumy_KOP != null) {
					TaskSumy_KOP.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCentruj_tekst_PROC != null) {
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null) {
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null) {
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys for this form, the whole buffer is
				// discarded rather than left queued.
				if ( !executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeks first so an empty buffer ends the recursion without consuming anything;
				// only then is the key taken off the buffer.
				string keyValue = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(keyValue)) {
					return false;
				}
				keyValue = Keyboard.PoolKeyBuffer();
				// A key consumed by the main program is set to null, so none of the event checks
				// below match it and it is not re-sent.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyValue, this)) {
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventClose)) {
					Terminate();
					keyValue = null;
				}
				// Cancel and view-refresh both rebuild the data sources and reload row 0. If row 0
				// cannot be loaded, or the user has chosen to stop, the form terminates instead.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventCancel)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					}
				 else {
						Terminate();
					}
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventExit)) {
					Terminate();
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					}
				 else {
						Terminate();
					}
					keyValue = null;
				}
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventPreviousField)) {
					if ( !Keyboard.AcceptsKey(keyValue, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					keyValue = null;
				}
				// Next-field moves focus only when the active control does not take the key
				// itself. The method returns true only when the move succeeds and sendKeyBack is
				// false, which is how ProcessCmdKey learns the key was handled.
				if (Keyboard.IsEventKey(keyValue, EventDefs.EventNextField)) {
					if ( !Keyboard.AcceptsKey(keyValue, this.ActiveControl)) {
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
							if ( !sendKeyBack) {
								return true;
							}
						}
					}
					keyValue = null;
				}
				// Keys still unhandled go to the global handler, and what it returns is re-sent
				// only when sendKeyBack is true.
				keyValue = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyValue);
				if (sendKeyBack && keyValue != null) {
					Keyboard.SendKeys(keyValue);
				}
			}
		 finally {
				executionControl.DisableKeys = false;
			}
			// This recursive call handles the next buffered key; each pass that handles a key adds
			// one call level, so a long queued burst means a deeper stack.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Main report loop. The form is pushed on the FormStack, the header is printed, and then
		/// rows are loaded in order until RowLoadData fails. For each row the loop closes the
		/// changed groups, opens new ones, prints the row, writes back in edit modes, and after the
		/// loop closes the last open groups before terminating.
		/// </summary>
		private void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			for (int i = 0;RowLoadData(i); i++) {
				// Group-closing runs between UndoRecordData and RedoRecordData, so the suffixes
				// are called against the record state restored from the last MemorizeRecordData
				// rather than the row just loaded.
				reflect.UndoRecordData();
				if (i != 0) {
					// Groups close from the innermost out: MPK, then SyStan, then SyZak. An outer
					// key change also closes the inner groups. With rows (1,1,A), (1,1,B),
					// (1,2,B), (2,2,B) as SyZak, SyStan and MPK, the second row closes only MPK,
					// the third closes MPK and SyStan, and the fourth closes all three.
					if (tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
						ChangeFinalize_field_MPKKluczSUFIX();
					}
				}
				if (i != 0) {
					if (vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
						ChangeFinalize_field_vs_SyStanSUFIX();
					}
				}
				if (i != 0) {
					if (vs_SyZak.isDirty_SY_zakladu_Z) {
						ChangeFinalize_field_vs_SyZakSUFIX();
					}
				}
				reflect.RedoRecordData();
				// Groups open from the outermost in, the reverse of closing. Row 0 opens all three
				// because there are no dirty flags yet to compare against.
				if (i == 0 || vs_SyZak.isDirty_SY_zakladu_Z) {
					ChangeInitialize_field_vs_SyZakPREFIX();
				}
				if (i == 0 || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
					ChangeInitialize_field_vs_SyStanPREFIX();
				}
				if (i == 0 || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
					ChangeInitialize_field_MPKKluczPREFIX();
				}
				// Dirty flags are cleared after the prefixes and before the row is processed, so
				// the next row's flags compare against this one.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				// The finished row is stored in the FieldStack; the next row's UndoRecordData
				// works from this state.
				reflect.MemorizeRecordData();
				// Write-back happens only in create, update or delete mode. In delete mode the
				// main row is deleted while the three lookup rows are still updated.
				if (executionControl.IsCreateMode) {
					tableROB_Rozkosz.Insert();
					tableAMSZaklLink16.Update();
					tableAMStanKoszLink22.Update();
					tableSMPKLink29.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableROB_Rozkosz.Update();
					tableAMSZaklLink16.Update();
					tableAMStanKoszLink22.Update();
					tableSMPKLink29.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableROB_Rozkosz.Delete();
					tableAMSZaklLink16.Update();
					tableAMStanKoszLink22.Update();
					tableSMPKLink29.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Closes the groups still open after the last row, in the same inner-to-outer order.
			// The CurrentDataRow > 0 check skips this when no row was printed.
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_MPKKluczSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_SyStanSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_SyZakSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Terminate has already generated the output and nulled IOPrinter, so this check
			// normally finds null and does nothing.
			if (IOPrinter != null) { 
				IOPrinter.Generate();
			}
			IOPrinter = null;
			executionControl.IsActive = false;
			if (Visible) {
				Close();
			}
		}

		private void Wydruk_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Flow callback from the execution control. Reaching the tab index just after the MPK
		/// editor (4, since the editor has 3) drains the key buffer. Reaching recordFinalizeControl
		/// (72) re-enters with index 0 and moves focus back into the form's tab order.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == EdittableROB_Rozkosz_MPKKlucz.TabIndex + 1) {
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// A key pressed on the form is queued and processed without being re-sent, because
		/// sendKeyBack is false.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}

		/// <summary>
		/// Refreshes the only bound control. It does nothing before Run has created the execution
		/// control and while BindControls is false, which covers TaskInitialize and the body of
		/// each row load. The editor is read-only in select mode, and its text is replaced only
		/// when it differs.
		/// </summary>
		private void BindControls() {
			if (executionControl == null || !executionControl.BindControls) { 
				return;
			}
			ControlBox = false;
			EdittableROB_Rozkosz_MPKKlucz.ReadOnly = executionControl.IsSelectMode;
			string trueValueMPKKluczModel = tableROB_Rozkosz.MPKKlucz;
			EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(trueValueMPKKluczModel);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the editor as the current control and clears the status line when focus has
		/// moved to a different control.
		/// </summary>
		private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Text is written back to MPKKlucz only when binding is on and the editor is enabled,
		/// writable and edited by the user. That write raises the MPKKlucz update event and reloads
		/// the MPK lookup; the flow then continues from the newly active control.
		/// </summary>
		private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls) {
				if (EdittableROB_Rozkosz_MPKKlucz.Enabled) {
					if ( !EdittableROB_Rozkosz_MPKKlucz.ReadOnly) {
						if (EdittableROB_Rozkosz_MPKKlucz.IsUserModified) {
							tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs the flow only the first time focus leaves the parking control; PreviousControl is
		/// set to it, so a repeat validation of the same control does nothing.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}

		/// <summary>
		/// Keys marked to be ignored go straight to the base handler. Every other key is queued and
		/// processed, and is reported as handled only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData); // Send event.
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the three labels, the MPKKlucz editor and the two parking controls placed at
		/// (-500, -500). KeyPreview is on, so the form's KeyDown handler sees keys before the
		/// focused control does. The editor starts read-only until BindControls sets it from the
		/// mode.
		/// </summary>
		private void InitializeComponent() {
			Label_Zaklad = new KMPRuntime.UI.WideLabel();
			EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
			Label_Stanowisko = new KMPRuntime.UI.WideLabel();
			Label_MPK = new KMPRuntime.UI.WideLabel();
			LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			Label_Zaklad.AllowBreak = true;
			Label_Zaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_Zaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			Label_Zaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_Zaklad.Location = new System.Drawing.Point(10, 13);
			Label_Zaklad.Name = "Label_Zaklad";
			Label_Zaklad.Size = new System.Drawing.Size(42, 13);
			Label_Zaklad.TabIndex = 0;
			Label_Zaklad.TabStop = false;
			Label_Zaklad.Text = " Zakład";
			EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(55, 13);
			EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
			EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
			EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(28, 15);
			EdittableROB_Rozkosz_MPKKlucz.TabIndex = 3;
			EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
			EdittableROB_Rozkosz_MPKKlucz.Enter += EdittableROB_Rozkosz_MPKKlucz_Enter;
			EdittableROB_Rozkosz_MPKKlucz.Validated += EdittableROB_Rozkosz_MPKKlucz_Validated;
			Label_Stanowisko.AllowBreak = true;
			Label_Stanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_Stanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			Label_Stanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_Stanowisko.Location = new System.Drawing.Point(95, 13);
			Label_Stanowisko.Name = "Label_Stanowisko";
			Label_Stanowisko.Size = new System.Drawing.Size(62, 13);
			Label_Stanowisko.TabIndex = 0;
			Label_Stanowisko.TabStop = false;
			Label_Stanowisko.Text = " Stanowisko";
			Label_MPK.AllowBreak = true;
			Label_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			Label_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_MPK.Location = new System.Drawing.Point(230, 13);
			Label_MPK.Name = "Label_MPK";
			Label_MPK.Size = new System.Drawing.Size(31, 13);
			Label_MPK.TabIndex = 0;
			Label_MPK.TabStop = false;
			Label_MPK.Text = " MPK";
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name.Location = new System.Drawing.Point(340, 13);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "/";
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 72;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(428, 37);
			Controls.Add(LabelEmpty_Name);
			Controls.Add(Label_MPK);
			Controls.Add(Label_Stanowisko);
			Controls.Add(EdittableROB_Rozkosz_MPKKlucz);
			Controls.Add(Label_Zaklad);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(125, 299);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Wydruk";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Drukuję";
			Click += Wydruk_Click;
			Shown += Wydruk_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
#pragma warning restore 109
	} // End of class
} // End of namespace
