/*
 * Runs a modal edit dialog for one dictionary record keyed by the working year, read from
 * parent.parent.v0_Rok.Rok, and the code v_SKRST. Each time the code changes, the dialog looks it
 * up in three tables: an existing AMSKRST row, an AMSDSP row, and the subgroup row in SPodGr. The
 * results land in the flags v_jest_juz, v_jestdsp and v_jest_podgrupa. Every bound value is a
 * notifying property with a dirty flag, and its update events rebind the controls. Keys go into
 * the Keyboard buffer and are dispatched by ProcessKeys. PerformGUI checks fields as focus moves,
 * and RowFinalize saves through Zapis unless Esc was the last key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;

using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.PlusSKRST;
using ZenteNor.Const;

namespace ZenteNor.PlusSKRST
{
    /// <summary>
    /// Run sets up an ExecutionControl and shows the form modally. InitializeForm then prepares the
    /// task, the queries and row 0. Control afterwards moves through Validated handlers, PerformGUI
    /// and ProcessKeys until Terminate runs.
    /// </summary>
    public class Edycja: Form
    {
        /// <summary>
        /// These format strings are passed to Language.Str, ValBool, ValInt and ZeroStr whenever a
        /// value is turned into text or parsed back from it.
        /// </summary>
        private const    string     format_P_modyfikacja                     = "X";
        private const    string     format_v_SKRST                           = "###Z0";
        private const    string     format_v_jest_juz                        = "X";
        private const    string     format_v_jestdsp                         = "X";
        private const    string     format_v_jest_podgrupa                   = "X";
        private const    string     format_vOK                               = "XXXXX";
        /// <summary>
        /// Run creates this object. BindControls checks it for null, but the other handlers and
        /// lifecycle methods use it directly, so they assume Run has already executed.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// RegisterFields fills this. For each name it holds a getter, a notifying setter, a raw
        /// setter that skips the dirty flag and the event, and a dirty getter.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each value has a matching dirty flag. The property setter sets the flag only when the
        /// value actually changes, and ResetDirty clears all of them after a row is loaded.
        /// </summary>
        public bool field_P_modyfikacja;
        public bool isDirty_P_modyfikacja;
        public int field_v_SKRST;
        public bool isDirty_v_SKRST;
        public bool field_v_jest_juz;
        public bool isDirty_v_jest_juz;
        public bool field_v_jestdsp;
        public bool isDirty_v_jestdsp;
        public bool field_v_jest_podgrupa;
        public bool isDirty_v_jest_podgrupa;
        public bool isDirty_vOK;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Browse parent;
        /// <summary>
        /// This link is filled from row 0 of its query by the lookup methods, or reset to identity,
        /// Rok 0 and KRST 0 when no row matches.
        /// </summary>
        public RalsaDex.TableAMSKRST tableAMSKRSTLink12 = new RalsaDex.TableAMSKRST();
        /// <summary>
        /// Same as the AMSKRST link, with DSP added. On a miss, DSP is cleared to an empty string.
        /// </summary>
        public RalsaDex.TableAMSDSP tableAMSDSPLink18 = new RalsaDex.TableAMSDSP();
        /// <summary>
        /// Unlike the other two links, Rok and SyPodgr here are nested objects, each with its own
        /// value and update event.
        /// </summary>
        public RalsaDex.TableSPodGr tableSPodGrLink25 = new RalsaDex.TableSPodGr();
        /// <summary>
        /// These data objects keep their own value, dirty flag and update event, and register
        /// themselves into reflect under the names given in RegisterFields.
        /// </summary>
        private RalsaDex.DataS_Opis data_v_nazwa_1 = new RalsaDex.DataS_Opis();
        private RalsaDex.DataS_Opis data_v_nazwa_2 = new RalsaDex.DataS_Opis();
        private RalsaDex.DataTak_Nie_P data_v_WDSP = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// These stay null until InitDatabase runs. Every lookup checks for null first, so a lookup
        /// before InitDatabase leaves the link and its flag unchanged.
        /// </summary>
        private DataEngine DataSource12tableAMSKRST;
        private DataEngine DataSource18tableAMSDSP;
        private DataEngine DataSource25tableSPodGr;
        /// <summary>
        /// The child programs are created on demand. Terminate, CloseForm and ProcessKeys forward
        /// to each one that is not null.
        /// </summary>
        public Zapis TaskZapis;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        public PlusSKRST ProgPlusSKRST;

        /// <summary>
        /// These are the delegates behind the public eventUpdate_* events. The property setters
        /// invoke them with null EventArgs.
        /// </summary>
        private EventHandler handlerUpdate_P_modyfikacja;
        private EventHandler handlerUpdate_v_SKRST;
        private EventHandler handlerUpdate_v_jest_juz;
        private EventHandler handlerUpdate_v_jestdsp;
        private EventHandler handlerUpdate_v_jest_podgrupa;
        private EventHandler handlerUpdate_vOK;

        private System.ComponentModel.IContainer components;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.NumberEditor Editv_SKRST;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor Editv_nazwa_1_S_Opis;
        public KMPRuntime.UI.TextEditor Editv_nazwa_2_S_Opis;
        public KMPRuntime.UI.WideLabel LabelWDSP;
        public KMPRuntime.UI.TextEditor Editv_WDSP_Tak_Nie_P;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        /// <summary>
        /// Both park controls sit off screen at -500,-500. recordFinalizeControl has tab index 33,
        /// after every editor, so tabbing onto it is how PerformGUI detects the end of the record.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// The text value starts out normalized through ZeroStr with the same format the vOK setter
        /// uses.
        /// </summary>
        public string field_vOK = KMPRuntime.Lang.Language.ZeroStr("", "XXXXX");

        /// <summary>
        /// parent stays null here. Use Provide or the other constructor when the dialog will run.
        /// </summary>
        public Edycja() {
            InitializeComponent();
            this.RegisterFields();
        }

        /// <summary>
        /// parent is set between InitializeComponent and RegisterFields. RegisterFields itself does
        /// not read it.
        /// </summary>
        public Edycja(Browse parentControl) {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        public virtual  string FormatP_modyfikacja { get { return format_P_modyfikacja; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  bool P_modyfikacja {
            get { return field_P_modyfikacja; }
            set {
                if (field_P_modyfikacja != value) {
                    field_P_modyfikacja = value;
                    isDirty_P_modyfikacja = true;
                    if (handlerUpdate_P_modyfikacja != null) {
                        handlerUpdate_P_modyfikacja.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string P_modyfikacja_String {
            // This is the text view of the flag. Assigning to it parses the text with ValBool and
            // then goes through the notifying setter above.
            get { return KMPRuntime.Lang.Language.Str(P_modyfikacja, format_P_modyfikacja); }
            set { P_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_P_modyfikacja, null, default(bool)); }
        }

        public virtual  string Formatv_SKRST { get { return format_v_SKRST; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  int v_SKRST {
            get { return field_v_SKRST; }
            set {
                if (field_v_SKRST != value) {
                    field_v_SKRST = value;
                    isDirty_v_SKRST = true;
                    if (handlerUpdate_v_SKRST != null) {
                        handlerUpdate_v_SKRST.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string v_SKRST_String {
            get { return KMPRuntime.Lang.Language.Str(v_SKRST, format_v_SKRST); }
            // Parsing goes through ValInt with the display format and then through the notifying
            // setter, so a parsed value equal to the current one raises nothing.
            set { v_SKRST = KMPRuntime.Lang.Language.ValInt(value, format_v_SKRST, null, default(int)); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  RalsaDex.DataS_Opis v_nazwa_1 { get { return data_v_nazwa_1; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  RalsaDex.DataS_Opis v_nazwa_2 { get { return data_v_nazwa_2; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  RalsaDex.DataTak_Nie_P v_WDSP { get { return data_v_WDSP; } }

        public virtual  string Formatv_jest_juz { get { return format_v_jest_juz; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  bool v_jest_juz {
            get { return field_v_jest_juz; }
            set {
                if (field_v_jest_juz != value) {
                    field_v_jest_juz = value;
                    isDirty_v_jest_juz = true;
                    if (handlerUpdate_v_jest_juz != null) {
                        handlerUpdate_v_jest_juz.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string v_jest_juz_String {
            get { return KMPRuntime.Lang.Language.Str(v_jest_juz, format_v_jest_juz); }
            set { v_jest_juz = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_juz, null, default(bool)); }
        }

        public virtual  string Formatv_jestdsp { get { return format_v_jestdsp; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  bool v_jestdsp {
            get { return field_v_jestdsp; }
            set {
                if (field_v_jestdsp != value) {
                    field_v_jestdsp = value;
                    isDirty_v_jestdsp = true;
                    if (handlerUpdate_v_jestdsp != null) {
                        handlerUpdate_v_jestdsp.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string v_jestdsp_String {
            get { return KMPRuntime.Lang.Language.Str(v_jestdsp, format_v_jestdsp); }
            set { v_jestdsp = KMPRuntime.Lang.Language.ValBool(value, format_v_jestdsp, null, default(bool)); }
        }

        public virtual  string Formatv_jest_podgrupa { get { return format_v_jest_podgrupa; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  bool v_jest_podgrupa {
            get { return field_v_jest_podgrupa; }
            set {
                if (field_v_jest_podgrupa != value) {
                    field_v_jest_podgrupa = value;
                    isDirty_v_jest_podgrupa = true;
                    if (handlerUpdate_v_jest_podgrupa != null) {
                        handlerUpdate_v_jest_podgrupa.Invoke(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string v_jest_podgrupa_String {
            get { return KMPRuntime.Lang.Language.Str(v_jest_podgrupa, format_v_jest_podgrupa); }
            set { v_jest_podgrupa = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_podgrupa, null, default(bool)); }
        }

        public virtual  string FormatvOK { get { return format_vOK; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual  string vOK {
            get { return field_vOK; }
            set {
                if (field_vOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vOK)) {
                    field_vOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vOK);
                    isDirty_vOK = true;
                    if (handlerUpdate_vOK != null) {
                        handlerUpdate_vOK.Invoke(this, null);
                    }
                }
            }
        }



        /// <summary>
        /// The add and remove accessors are marked Synchronized, so subscribing and unsubscribing
        /// are serialized on this instance. Invocation in the setter takes no lock.
        /// </summary>
        public event EventHandler eventUpdate_P_modyfikacja {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_P_modyfikacja += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_P_modyfikacja -= value;
            }
        }

        public event EventHandler eventUpdate_v_SKRST {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_SKRST += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_SKRST -= value;
            }
        }

        public event EventHandler eventUpdate_v_jest_juz {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_jest_juz += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_jest_juz -= value;
            }
        }

        public event EventHandler eventUpdate_v_jestdsp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_jestdsp += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_jestdsp -= value;
            }
        }

        public event EventHandler eventUpdate_v_jest_podgrupa {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_jest_podgrupa += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_jest_podgrupa -= value;
            }
        }

        public event EventHandler eventUpdate_vOK {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_vOK += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_vOK -= value;
            }
        }

        /// <summary>
        /// This handles a change of v_SKRST. The three lookups refresh the links and flags first,
        /// so BindControls then sees the new lookup state.
        /// </summary>
        private void Update_v_SKRST(object sender, EventArgs e) {
            LoadTableRow12tableAMSKRST();
            LoadTableRow18tableAMSDSP();
            LoadTableRow25tableSPodGr();
            BindControls();
        }

        private void LoadTableRow12tableAMSKRST() {
            if (DataSource12tableAMSKRST != null) {
                DataSource12tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink12.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource12tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink12.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource12tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink12.PrepareKRST(v_SKRST));
                DataSource12tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink12.PrepareKRST(v_SKRST));
                DataSource12tableAMSKRST.ReinitSource();
            }

            if (DataSource12tableAMSKRST != null) {
                // Only the first row, in key-1 order, is read. Setting v_jest_juz raises its
                // event, which rebinds the controls when handlers are registered.
                if (DataSource12tableAMSKRST.HasRow(0)) {
                    System.Data.DataRowView row = DataSource12tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink12.ReadIdentity(row);
                    tableAMSKRSTLink12.ReadRok(row);
                    tableAMSKRSTLink12.ReadKRST(row);
                    v_jest_juz = true;
                }
                else {
                    // On no match the link is cleared to identity reset and zeros, so stale values
                    // from a previous code do not remain.
                    tableAMSKRSTLink12.ResetIdentity();
                    tableAMSKRSTLink12.Rok = 0;
                    tableAMSKRSTLink12.KRST = 0;
                    v_jest_juz = false;
                }
            }
        }

        /// <summary>
        /// This works like the AMSKRST lookup, with the DSP column added. A hit sets v_jestdsp, and
        /// the effect of that flag reaches WDSP both in RowInitialize and in PerformGUI.
        /// </summary>
        private void LoadTableRow18tableAMSDSP() {
            if (DataSource18tableAMSDSP != null) {
                DataSource18tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink18.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource18tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink18.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource18tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink18.PrepareKRST(v_SKRST));
                DataSource18tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink18.PrepareKRST(v_SKRST));
                DataSource18tableAMSDSP.ReinitSource();
            }

            if (DataSource18tableAMSDSP != null) {
                if (DataSource18tableAMSDSP.HasRow(0)) {
                    System.Data.DataRowView row = DataSource18tableAMSDSP.ReadRow(0);
                    tableAMSDSPLink18.ReadIdentity(row);
                    tableAMSDSPLink18.ReadRok(row);
                    tableAMSDSPLink18.ReadKRST(row);
                    tableAMSDSPLink18.ReadDSP(row);
                    v_jestdsp = true;
                }
                else {
                    tableAMSDSPLink18.ResetIdentity();
                    tableAMSDSPLink18.Rok = 0;
                    tableAMSDSPLink18.KRST = 0;
                    tableAMSDSPLink18.DSP = "";
                    v_jestdsp = false;
                }
            }
        }

        private void LoadTableRow25tableSPodGr() {
            if (DataSource25tableSPodGr != null) {
                DataSource25tableSPodGr.AddQuery("RokMin", tableSPodGrLink25.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource25tableSPodGr.AddQuery("RokMax", tableSPodGrLink25.PrepareRok(parent.parent.v0_Rok.Rok));
                // The subgroup key is the code without its last digit. For example, 347 gives 347
                // % 10 = 7, then 340 / 10 = 34, so SyPodgr 34 is looked up.
                DataSource25tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink25.PrepareSyPodgr(Numbers.div(v_SKRST - v_SKRST % 10, 10)));
                DataSource25tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink25.PrepareSyPodgr(Numbers.div(v_SKRST - v_SKRST % 10, 10)));
                DataSource25tableSPodGr.ReinitSource();
            }

            if (DataSource25tableSPodGr != null) {
                if (DataSource25tableSPodGr.HasRow(0)) {
                    System.Data.DataRowView row = DataSource25tableSPodGr.ReadRow(0);
                    tableSPodGrLink25.ReadIdentity(row);
                    tableSPodGrLink25.ReadRok(row);
                    tableSPodGrLink25.ReadSyPodgr(row);
                    v_jest_podgrupa = true;
                }
                else {
                    tableSPodGrLink25.ResetIdentity();
                    // The zeros are written through the nested objects, because Rok and SyPodgr of
                    // this link are objects and not plain values.
                    tableSPodGrLink25.Rok.Rok = 0;
                    tableSPodGrLink25.SyPodgr.SyPodgr = 0;
                    v_jest_podgrupa = false;
                }
            }
        }

        /// <summary>
        /// Every value's change event is hooked to BindControls, except v_SKRST, which goes to
        /// Update_v_SKRST. Each call adds one more subscription, so this must stay paired with
        /// UnregisterUpdateHandlers: Run registers once and DataInitialize unregisters before it
        /// re-registers.
        /// </summary>
        private void RegisterUpdateHandlers() {
            handlerUpdate_P_modyfikacja += BindControls;
            handlerUpdate_v_SKRST += Update_v_SKRST;
            v_nazwa_1.eventUpdate_S_Opis += BindControls;
            v_nazwa_2.eventUpdate_S_Opis += BindControls;
            v_WDSP.eventUpdate_Tak_Nie_P += BindControls;
            handlerUpdate_v_jest_juz += BindControls;
            tableAMSKRSTLink12.eventUpdate_Rok += BindControls;
            tableAMSKRSTLink12.eventUpdate_KRST += BindControls;
            handlerUpdate_v_jestdsp += BindControls;
            tableAMSDSPLink18.eventUpdate_Rok += BindControls;
            tableAMSDSPLink18.eventUpdate_KRST += BindControls;
            tableAMSDSPLink18.eventUpdate_DSP += BindControls;
            handlerUpdate_v_jest_podgrupa += BindControls;
            tableSPodGrLink25.Rok.eventUpdate_Rok += BindControls;
            tableSPodGrLink25.SyPodgr.eventUpdate_SyPodgr += BindControls;
            handlerUpdate_vOK += BindControls;
        }

        /// <summary>
        /// This mirrors RegisterUpdateHandlers exactly. Each -= removes one subscription, so the
        /// two lists have to be kept identical when a value is added.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            handlerUpdate_P_modyfikacja -= BindControls;
            handlerUpdate_v_SKRST -= Update_v_SKRST;
            v_nazwa_1.eventUpdate_S_Opis -= BindControls;
            v_nazwa_2.eventUpdate_S_Opis -= BindControls;
            v_WDSP.eventUpdate_Tak_Nie_P -= BindControls;
            handlerUpdate_v_jest_juz -= BindControls;
            tableAMSKRSTLink12.eventUpdate_Rok -= BindControls;
            tableAMSKRSTLink12.eventUpdate_KRST -= BindControls;
            handlerUpdate_v_jestdsp -= BindControls;
            tableAMSDSPLink18.eventUpdate_Rok -= BindControls;
            tableAMSDSPLink18.eventUpdate_KRST -= BindControls;
            tableAMSDSPLink18.eventUpdate_DSP -= BindControls;
            handlerUpdate_v_jest_podgrupa -= BindControls;
            tableSPodGrLink25.Rok.eventUpdate_Rok -= BindControls;
            tableSPodGrLink25.SyPodgr.eventUpdate_SyPodgr -= BindControls;
            handlerUpdate_vOK -= BindControls;
        }

        /// <summary>
        /// Values are registered under the names shown, with their spaces and hyphens. Each
        /// non-table value supplies a type, a notifying setter, a raw setter that bypasses dirty
        /// tracking and events, and a dirty getter.
        /// </summary>
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            reflect.Register("P-modyfikacja"
                            , null
                            , typeof(bool)
                            , delegate() {
                                  return P_modyfikacja;
                              }
                            , delegate(object val) {
                                  P_modyfikacja = (bool)val;
                              }
                            , delegate(object val) {
                                  field_P_modyfikacja = (bool)val;
                              }
                            , delegate() {
                                  return isDirty_P_modyfikacja;
                              }
                            );
            reflect.Register("v-SKRST"
                            , null
                            , typeof(int)
                            , delegate() {
                                  return v_SKRST;
                              }
                            , delegate(object val) {
                                  v_SKRST = (int)val;
                              }
                            , delegate(object val) {
                                  field_v_SKRST = (int)val;
                              }
                            , delegate() {
                                  return isDirty_v_SKRST;
                              }
                            );
            // These data objects and the table links register their own entries into the same
            // FieldStack.
            data_v_nazwa_1.Register(reflect, "v-nazwa 1");
            data_v_nazwa_2.Register(reflect, "v-nazwa 2");
            data_v_WDSP.Register(reflect, "v-WDSP");
            reflect.Register("v-jest juz"
                            , null
                            , typeof(bool)
                            , delegate() {
                                  return v_jest_juz;
                              }
                            , delegate(object val) {
                                  v_jest_juz = (bool)val;
                              }
                            , delegate(object val) {
                                  field_v_jest_juz = (bool)val;
                              }
                            , delegate() {
                                  return isDirty_v_jest_juz;
                              }
                            );
            tableAMSKRSTLink12.RegisterRok(reflect);
            tableAMSKRSTLink12.RegisterKRST(reflect);
            reflect.Register("v-jestdsp"
                            , null
                            , typeof(bool)
                            , delegate() {
                                  return v_jestdsp;
                              }
                            , delegate(object val) {
                                  v_jestdsp = (bool)val;
                              }
                            , delegate(object val) {
                                  field_v_jestdsp = (bool)val;
                              }
                            , delegate() {
                                  return isDirty_v_jestdsp;
                              }
                            );
            tableAMSDSPLink18.RegisterRok(reflect);
            tableAMSDSPLink18.RegisterKRST(reflect);
            tableAMSDSPLink18.RegisterDSP(reflect);
            reflect.Register("v-jest podgrupa"
                            , null
                            , typeof(bool)
                            , delegate() {
                                  return v_jest_podgrupa;
                              }
                            , delegate(object val) {
                                  v_jest_podgrupa = (bool)val;
                              }
                            , delegate(object val) {
                                  field_v_jest_podgrupa = (bool)val;
                              }
                            , delegate() {
                                  return isDirty_v_jest_podgrupa;
                              }
                            );
            tableSPodGrLink25.RegisterRok(reflect);
            tableSPodGrLink25.RegisterSyPodgr(reflect);
            reflect.Register("vOK"
                            , null
                            , typeof(string)
                            , delegate() {
                                  return vOK;
                              }
                            , delegate(object val) {
                                  vOK = (string)val;
                              }
                            , delegate(object val) {
                                  field_vOK = (string)val;
                              }
                            , delegate() {
                                  return isDirty_vOK;
                              }
                            );
        }

        /// <summary>
        /// RowLoadData calls this after loading, so values set during the load do not count as user
        /// changes. It clears the flags of this form, of the three data objects and of the three
        /// table links.
        /// </summary>
        private void ResetDirty() {
            isDirty_P_modyfikacja = false;
            isDirty_v_SKRST = false;
            v_nazwa_1.isDirty_S_Opis = false;
            v_nazwa_2.isDirty_S_Opis = false;
            v_WDSP.isDirty_Tak_Nie_P = false;
            isDirty_v_jest_juz = false;
            isDirty_v_jestdsp = false;
            isDirty_v_jest_podgrupa = false;
            isDirty_vOK = false;
            tableAMSKRSTLink12.ResetDirty();
            tableAMSDSPLink18.ResetDirty();
            tableSPodGrLink25.ResetDirty();
        }

        public static Edycja Provide(Browse parentControl) {
            return new Edycja(parentControl);
        }

        /// <summary>
        /// Binding is switched off while values are prefilled, so each setter's handlers skip the
        /// control update. InitializeForm runs this before InitDatabase, so the v_SKRST change
        /// finds null sources and the lookups are skipped until DataInitialize.
        /// </summary>
        private void TaskInitialize() {
            executionControl.BindControls = false;
            if (P_modyfikacja) {
                // When P_modyfikacja is set, the code, both names and WDSP are copied from the row
                // the parent browse currently holds.
                v_SKRST = (int)parent.tableAMSKRST.KRST;
                v_nazwa_1.S_Opis = parent.tableAMSKRST.Nazwa1;
                v_nazwa_2.S_Opis = parent.tableAMSKRST.Nazwa2;
                v_WDSP.Tak_Nie_P = parent.tableAMSKRST.WDSP;
            }
            // Without the ST_MODYGUS right, a message is shown through the provided component and
            // Esc is queued. RowFinalize and PerformGUI treat Esc as leaving without the save and
            // without the field checks.
            if (!KMPRuntime.Auth.Users.HasRight(AccessRights.ST_MODYGUS)) {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnienia do modyfikacji słownika");
                ProcessKeys(true);
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.BindControls = true;
        }

        /// <summary>
        /// The IsActive check makes this a no-op on a second call, so Terminate can call it safely
        /// after other paths have already run it.
        /// </summary>
        public virtual  void TaskFinalize() {
            if (!executionControl.IsActive) {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// FinalizeRecord is cleared so RowFinalize will run once for this row. When a DSP row
        /// exists in modification mode, v_WDSP is forced to true, which also hides the WDSP editor
        /// in BindControls.
        /// </summary>
        public virtual  void RowInitialize() {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            if (v_jestdsp && this.P_modyfikacja) {
                v_WDSP.Tak_Nie_P = true;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run at most once per loaded row, even though both Terminate
        /// and RowLoadData call it.
        /// </summary>
        public virtual  void RowFinalize() {
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            // Unless Esc was the last key, Zapis runs, its keys are drained, and the results are
            // written back to the grandparent program.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                TaskZapis = Zapis.Provide(this);
                TaskZapis.Run();
                ProcessKeys(true);
                // The code and first name are copied back only when no range is active, or when
                // the code lies inside P_Range_od..P_Range_do. v0_modyfikacja is set either way.
                if (!parent.parent.P_Range || (parent.parent.P_Range && Numbers.IsInRange(v_SKRST, parent.parent.P_Range_od, parent.parent.P_Range_do))) {
                    parent.parent.v0_SKRST = v_SKRST;
                }
                if (!parent.parent.P_Range || (parent.parent.P_Range && Numbers.IsInRange(v_SKRST, parent.parent.P_Range_od, parent.parent.P_Range_do))) {
                    parent.parent.v0_Nazwa.S_Opis = v_nazwa_1.S_Opis;
                }
                parent.parent.v0_modyfikacja = true;
                // When the parent browse reports records, Esc is queued, so the next key pass
                // leaves this dialog as well.
                if (parent.v_sa_rekordy) {
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
            }
            ProcessKeys(true);
            // In update mode and in create mode the three links are updated. The same calls are
            // made in both branches.
            if (executionControl.IsUpdateMode) {
                tableAMSKRSTLink12.Update();
                tableAMSDSPLink18.Update();
                tableSPodGrLink25.Update();
            }
            if (executionControl.IsCreateMode) {
                tableAMSKRSTLink12.Update();
                tableAMSDSPLink18.Update();
                tableSPodGrLink25.Update();
            }
        }

        /// <summary>
        /// This runs when EventUserAction19 is seen, and ButtonAnuluj_Click queues that event. It
        /// asks the key-press program for Esc, then drains the resulting keys twice.
        /// </summary>
        public virtual  void EventCustomActivationUser_Action_19() {
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// For each link this sets the field list, creates the table, installs a filter on the Min
        /// parameters, orders by key 1 and keeps the source. EventCancel and EventViewRefresh call
        /// it again, which replaces the sources.
        /// </summary>
        private void InitDatabase() {
            tableAMSKRSTLink12.SetFields("Rok,KRST");
            tableAMSKRSTLink12.CreateTable();
            tableAMSKRSTLink12.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink12.SetOrder(tableAMSKRSTLink12.GetKey(1, true));
            DataSource12tableAMSKRST = tableAMSKRSTLink12.GetSource();

            tableAMSDSPLink18.SetFields("Rok,KRST,DSP");
            tableAMSDSPLink18.CreateTable();
            tableAMSDSPLink18.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSDSPLink18.SetOrder(tableAMSDSPLink18.GetKey(1, true));
            DataSource18tableAMSDSP = tableAMSDSPLink18.GetSource();

            tableSPodGrLink25.SetFields("Rok,SyPodgr");
            tableSPodGrLink25.CreateTable();
            tableSPodGrLink25.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
            tableSPodGrLink25.SetOrder(tableSPodGrLink25.GetKey(1, true));
            DataSource25tableSPodGr = tableSPodGrLink25.GetSource();
        }


        /// <summary>
        /// The ExecutionControl is wired to PerformGUI for flow checks, to InitializeForm for setup
        /// and to Terminate for shutdown. The handlers are registered before ShowDialog, which
        /// blocks until the form closes.
        /// </summary>
        public virtual  void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// A given value is written to the raw field, so it is neither marked dirty nor announced.
        /// A null argument keeps the current value.
        /// </summary>
        public virtual  void Run(bool? ParamP_modyfikacja) {
            if (ParamP_modyfikacja.HasValue) {
                field_P_modyfikacja = ParamP_modyfikacja.Value;
            }
            Run();
        }

        /// <summary>
        /// IsTerminating guards against re-entry, because RowFinalize, CloseForm and OnClosed can
        /// all lead back here. The order is: finalize and save the row, end the task, stop the
        /// children, unhook the handlers, close, then drop the sources and reset the link
        /// identities.
        /// </summary>
        public virtual  void Terminate() {
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if (TaskZapis != null) {
                TaskZapis.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.Terminate();
            }
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();     
            DataSource12tableAMSKRST = null;
            tableAMSKRSTLink12.ResetIdentity();
            DataSource18tableAMSDSP = null;
            tableAMSDSPLink18.ResetIdentity();
            DataSource25tableSPodGr = null;
            tableSPodGrLink25.ResetIdentity();
        }    


        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm sees the form already closing and does
        /// not call Close again.
        /// </summary>
        protected override void OnClosed(EventArgs e) {           
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Each child that exists is closed first. This form calls Close only if it is still
        /// visible and no OnClosed is in progress.
        /// </summary>
        public virtual  void CloseForm() {
            if (TaskZapis != null) {
                TaskZapis.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null) {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgPlusSKRST != null) {
                ProgPlusSKRST.CloseForm();
            }
            if (this.Visible && (!executionControl.IsOnClosed)) {
                Close();
            }
        }

        /// <summary>
        /// A click on the form background sends focus back to the control that ExecutionControl
        /// treats as current, as long as the task is active.
        /// </summary>
        private void Edycja_Click(object sender, EventArgs e) {
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Keys are disabled while the row loads. If a row is already current, that row is
        /// finalized and false is returned without loading another, so callers that terminate on
        /// false end the dialog after the first row.
        /// </summary>
        public virtual  bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }
            bool result = false;
            bool canBail = true;
            if (executionControl.CurrentDataRow != -1) {
                if (canBail) { 
                    executionControl.DisableKeys = false;
                    return false;
                }
            }          
            // Binding is off during DataInitialize. After that the controls are bound once, the
            // dirty flags are cleared, keys are re-enabled, and RowInitialize runs before a final
            // rebind, so any WDSP change it makes is shown.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result) {
                BindControls();
                ResetDirty();
	            executionControl.DisableKeys = false;
	            RowInitialize();
	            BindControls();
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// The handlers are unhooked so the lookups do not rebind the controls for every value they
        /// set. They are hooked again at the end, and the method returns true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            tableAMSKRSTLink12.ResetIdentity();
            tableAMSDSPLink18.ResetIdentity();
            tableSPodGrLink25.ResetIdentity();

            // This query sequence is the same one LoadTableRow12tableAMSKRST runs. Both copies
            // have to change together if the key or the filter changes.
            if (DataSource12tableAMSKRST != null) {
                DataSource12tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink12.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource12tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink12.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource12tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink12.PrepareKRST(v_SKRST));
                DataSource12tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink12.PrepareKRST(v_SKRST));
                DataSource12tableAMSKRST.ReinitSource();
            }

            if (DataSource12tableAMSKRST != null) {
                if (DataSource12tableAMSKRST.HasRow(0)) {
                    System.Data.DataRowView rowAMSKRST = DataSource12tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink12.ReadIdentity(rowAMSKRST);
                    tableAMSKRSTLink12.ReadRok(rowAMSKRST);
                    tableAMSKRSTLink12.ReadKRST(rowAMSKRST);
                    v_jest_juz = true;
                }
                else {
                    tableAMSKRSTLink12.ResetIdentity();
                    tableAMSKRSTLink12.Rok = 0;
                    tableAMSKRSTLink12.KRST = 0;
                    v_jest_juz = false;
                }
            }

            if (DataSource18tableAMSDSP != null) {
                DataSource18tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink18.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource18tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink18.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource18tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink18.PrepareKRST(v_SKRST));
                DataSource18tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink18.PrepareKRST(v_SKRST));
                DataSource18tableAMSDSP.ReinitSource();
            }

            if (DataSource18tableAMSDSP != null) {
                if (DataSource18tableAMSDSP.HasRow(0)) {
                    System.Data.DataRowView rowAMSDSP = DataSource18tableAMSDSP.ReadRow(0);
                    tableAMSDSPLink18.ReadIdentity(rowAMSDSP);
                    tableAMSDSPLink18.ReadRok(rowAMSDSP);
                    tableAMSDSPLink18.ReadKRST(rowAMSDSP);
                    tableAMSDSPLink18.ReadDSP(rowAMSDSP);
                    v_jestdsp = true;
                }
                else {
                    tableAMSDSPLink18.ResetIdentity();
                    tableAMSDSPLink18.Rok = 0;
                    tableAMSDSPLink18.KRST = 0;
                    tableAMSDSPLink18.DSP = "";
                    v_jestdsp = false;
                }
            }

            // The subgroup key is derived the same way as in LoadTableRow25tableSPodGr. For
            // example, code 520 gives SyPodgr 52.
            if (DataSource25tableSPodGr != null) {
                DataSource25tableSPodGr.AddQuery("RokMin", tableSPodGrLink25.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource25tableSPodGr.AddQuery("RokMax", tableSPodGrLink25.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource25tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink25.PrepareSyPodgr(Numbers.div(v_SKRST - v_SKRST % 10, 10)));
                DataSource25tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink25.PrepareSyPodgr(Numbers.div(v_SKRST - v_SKRST % 10, 10)));
                DataSource25tableSPodGr.ReinitSource();
            }

            if (DataSource25tableSPodGr != null) {
                if (DataSource25tableSPodGr.HasRow(0)) {
                    System.Data.DataRowView rowSPodGr = DataSource25tableSPodGr.ReadRow(0);
                    tableSPodGrLink25.ReadIdentity(rowSPodGr);
                    tableSPodGrLink25.ReadRok(rowSPodGr);
                    tableSPodGrLink25.ReadSyPodgr(rowSPodGr);
                    v_jest_podgrupa = true;
                }
                else {
                    tableSPodGrLink25.ResetIdentity();
                    tableSPodGrLink25.Rok.Rok = 0;
                    tableSPodGrLink25.SyPodgr.SyPodgr = 0;
                    v_jest_podgrupa = false;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }


        /// <summary>
        /// Keys are first forwarded to each child that exists. Then one key is taken from the
        /// buffer and matched against the events, and each match sets nextKey to null so the later
        /// checks skip it. The method calls itself again to drain the rest, and returns false once
        /// the buffer is empty or keys are refused.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                if (TaskZapis != null) {
                    TaskZapis.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null) {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusSKRST != null) {
                    ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                // If ExecutionControl refuses keys for this form, the whole buffer is discarded,
                // not just one key.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                // Keys stay disabled during dispatch. The finally block turns them back on even
                // when a return inside the try block leaves early.
                executionControl.DisableKeys = true;
                // The key is peeked first, so an empty buffer ends the pass without consuming
                // anything. PoolKeyBuffer then takes it.
                string nextKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(nextKey)) {
                    return false;
                }
                nextKey = Keyboard.PoolKeyBuffer();
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction19)) {
                    EventCustomActivationUser_Action_19();
                    nextKey = null;
                }
                // The main program gets the key before this form's own handlers do, and consumes
                // it when it returns true.
                if (Main_Program.Main_Program.This.ProcessKeys(nextKey, this)) {
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventClose)) {
                    Terminate();
                    nextKey = null;
                }
                // After the first load CurrentDataRow is 0. RowLoadData(0) therefore finalizes the
                // row and returns false, and Terminate follows.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventExit)) {
                    Terminate();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventZoom)) {
                    // Zoom works only on the code field. A value typed but not yet validated is
                    // committed first, so the picker opens on it; the picked value is then taken
                    // from ProgPlusSKRST.RET_SKRST, as the picker runs on the working year in
                    // dictionary mode.
                    if (Editv_SKRST.ContainsFocus || (this.ActiveControl == Editv_SKRST)) {
                        // The do/while(false) block lets the break leave early without nesting the
                        // remaining steps.
                        do {
                            if (nextKey == null) {
                                break;
                            }
                            // This uses the same guard as Editv_SKRST_Validated, so a value still
                            // being typed is committed before the picker reads v_SKRST.
                            if (((executionControl.BindControls && Editv_SKRST.Enabled) && !Editv_SKRST.ReadOnly) && Editv_SKRST.IsUserModified) {
                                v_SKRST = (int)Editv_SKRST.Value;
                            }
                            ProgPlusSKRST = PlusSKRST.Provide(this);
                            // The picker receives the working year, the current code and true.
                            // Assigning RET_SKRST goes through the setter, so a different code
                            // re-runs the lookups.
                            ProgPlusSKRST.Run(parent.parent.v0_Rok.Rok, v_SKRST, true);
                            v_SKRST = ProgPlusSKRST.RET_SKRST;
                            ProcessKeys(true);
                            ProcessKeys(true);
                            nextKey = null;
                        } while (false);
                    }
                    // Zoom is consumed even when focus is not on the code field, so it never
                    // reaches the later handlers or the global events.
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    nextKey = null;
                }
                // Shift+Tab is sent only when the active control does not handle the key itself.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    nextKey = null;
                }
                // True is returned only when focus actually moved and sendKeyBack is false, which
                // is the ProcessCmdKey path. That tells Windows Forms the key was handled.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return true;
                    }
                    nextKey = null;
                }
                // These switch ExecutionControl between update mode and select mode. BindControls
                // then applies ReadOnly to the editors according to select mode.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    nextKey = null;
                }
                // Any key left unhandled goes to the global handler. Whatever it returns is
                // re-sent to the form only when sendKeyBack is true.
                nextKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(nextKey);
                if (sendKeyBack) {
                    if (nextKey != null) {
                        Keyboard.SendKeys(nextKey);
                    }
                }
            }
            finally {
                executionControl.DisableKeys = false;
            }
            // This recursion handles the next buffered key. Each call takes one key, so the
            // recursion is as deep as the buffer is long.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The order is required. TaskInitialize prefills values while the sources are still null,
        /// InitDatabase builds the queries, and RowLoadData(0) runs the lookups. If loading fails,
        /// the dialog terminates after the first bind.
        /// </summary>
        private void InitializeForm() {
            TaskInitialize();
            bool OK = true;
            InitDatabase();
            OK = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!OK) {
                Terminate();
            }
        }

        private void Edycja_Shown(object sender, EventArgs e) {            

        }

        /// <summary>
        /// tabIndex is the tab position being entered. Editv_SKRST has tab index 3 and the first
        /// name has 7, so the checks run on reaching 4 and 8, and 33 means recordFinalizeControl
        /// was reached.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == Editv_SKRST.TabIndex + 1) {
                // In new-record mode an existing AMSKRST row for this code is rejected. A status
                // message is set, focus returns to the code, and false stops the move. Esc skips
                // this check.
                if (!P_modyfikacja && v_jest_juz && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Ten symbol rodzaju już występuje");
                    Runtime.Focus(Editv_SKRST);
                    return false;
                }
                // When the derived subgroup is missing, the message contains the subgroup number.
                // For code 347 that number is 34.
                if (!v_jest_podgrupa && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Brak podgrupy " + KMPRuntime.Lang.Language.Str(Numbers.div(v_SKRST - v_SKRST % 10, 10), "##P0Z0") + " w słowniku podgrup");
                    Runtime.Focus(Editv_SKRST);
                    return false;
                }
                // When a DSP row exists, v_WDSP is forced to true before focus moves on. In
                // BindControls this hides the WDSP label and editor.
                if (v_jestdsp) {
                    v_WDSP.Tak_Nie_P = true;
                }
                ProcessKeys(true);
            }
            if (tabIndex == Editv_nazwa_1_S_Opis.TabIndex + 1) {
                // The first name is trimmed before the comparison, so a name of only spaces is
                // rejected like an empty one, unless the last key was Esc.
                if (Strings.StrEquals(Strings.STrim(v_nazwa_1.S_Opis), "") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                    FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz nazwę rodzaju");
                    Runtime.Focus(Editv_nazwa_1_S_Opis);
                    return false;
                }
                ProcessKeys(true);
            }
            // recordInitControl is shown and made current, then RowLoadData is asked for the next
            // row. Because a row is already current, that call finalizes and saves the row and
            // returns false, so Terminate closes the dialog.
            if (tabIndex == recordFinalizeControl.TabIndex) {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                    Terminate();
                }
            }
            return true;
        }
        
        /// <summary>
        /// The key is queued and processed with sendKeyBack false, the same way ProcessCmdKey
        /// handles keys.
        /// </summary>
        private void Edycja_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// This matches the EventHandler signature, so it can be attached to the update events of
        /// properties, data objects and table links.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

        /// <summary>
        /// Nothing happens while binding is switched off or before Run. Every Set*IfDifferent call
        /// writes only a changed value, so rebinding does not disturb a value the user has not
        /// altered.
        /// </summary>
        private void BindControls() {
            if ((executionControl == null) || (!executionControl.BindControls)) {
                return;
            }
            this.ControlBox = false;
            // The code field can be edited and tabbed to only when P_modyfikacja is false. An
            // existing record's code stays fixed while its names are edited.
            Editv_SKRST.Enabled = (!(this.P_modyfikacja || this.P_modyfikacja));
            Editv_SKRST.TabStop = (!(this.P_modyfikacja || this.P_modyfikacja));
            Editv_SKRST.EnabledLook = (!this.P_modyfikacja);
            Editv_SKRST.ReadOnly = executionControl.IsSelectMode;
            decimal clampEditv_SKRST = v_SKRST;
            Editv_SKRST.SetValueIfDifferent(clampEditv_SKRST);

            Editv_nazwa_1_S_Opis.ReadOnly = executionControl.IsSelectMode;
            string clampEditv_nazwa_1_S_Opis = v_nazwa_1.S_Opis;
            Editv_nazwa_1_S_Opis.SetTextIfDifferent(clampEditv_nazwa_1_S_Opis);

            Editv_nazwa_2_S_Opis.ReadOnly = executionControl.IsSelectMode;
            string clampEditv_nazwa_2_S_Opis = v_nazwa_2.S_Opis;
            Editv_nazwa_2_S_Opis.SetTextIfDifferent(clampEditv_nazwa_2_S_Opis);

            // The WDSP label and editor are visible except when WDSP is true and a DSP row exists.
            // For example, v_jestdsp true with WDSP true hides both, while v_jestdsp false keeps
            // them shown.
            LabelWDSP.Visible = ((!v_WDSP.Tak_Nie_P) || (v_WDSP.Tak_Nie_P && (!v_jestdsp)));
            Editv_WDSP_Tak_Nie_P.Enabled = ((!v_WDSP.Tak_Nie_P || (v_WDSP.Tak_Nie_P && (!v_jestdsp))));
            Editv_WDSP_Tak_Nie_P.TabStop = ((!v_WDSP.Tak_Nie_P || (v_WDSP.Tak_Nie_P && (!v_jestdsp))));
            Editv_WDSP_Tak_Nie_P.Visible = ((!v_WDSP.Tak_Nie_P || (v_WDSP.Tak_Nie_P && (!v_jestdsp))));
            Editv_WDSP_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            string clampEditv_WDSP_Tak_Nie_P = v_WDSP.Tak_Nie_P_String;
            Editv_WDSP_Tak_Nie_P.SetTextIfDifferent(clampEditv_WDSP_Tak_Nie_P);
            // The button caption comes from formatting vOK with the literal caption as the format.
            ButtonO_K_.Text = Language.Str(vOK, "&O.K.");

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Entering a control makes it current. The status line is cleared only when
        /// ExecutionControl reports that the control really changed, so a validation message stays
        /// up on re-entry to the same field.
        /// </summary>
        private void Editv_SKRST_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editor's value reaches v_SKRST only when binding is on, the field can be edited and
        /// the user actually changed it. ExecuteFlow then runs PerformGUI checks from this control
        /// to the new active one.
        /// </summary>
        private void Editv_SKRST_Validated(object sender, EventArgs e)
        {
            if (((executionControl.BindControls && Editv_SKRST.Enabled) && !Editv_SKRST.ReadOnly) && Editv_SKRST.IsUserModified)
            {
                v_SKRST = (int)Editv_SKRST.Value;
            }
            executionControl.PreviousControl = Editv_SKRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        private void Editv_nazwa_1_S_Opis_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The text is copied only under the same editable-and-user-modified guard. S_Opis raises
        /// its own event, which rebinds the controls.
        /// </summary>
        private void Editv_nazwa_1_S_Opis_Validated(object sender, EventArgs e) {
            if (((executionControl.BindControls && Editv_nazwa_1_S_Opis.Enabled) && !Editv_nazwa_1_S_Opis.ReadOnly) && Editv_nazwa_1_S_Opis.IsUserModified) {
                v_nazwa_1.S_Opis = Editv_nazwa_1_S_Opis.Text;
            }
            executionControl.PreviousControl = Editv_nazwa_1_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void Editv_nazwa_2_S_Opis_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// This follows the same commit pattern for the second name. PerformGUI has no check tied
        /// to this field.
        /// </summary>
        private void Editv_nazwa_2_S_Opis_Validated(object sender, EventArgs e)
        {
            if (((executionControl.BindControls && Editv_nazwa_2_S_Opis.Enabled) && !Editv_nazwa_2_S_Opis.ReadOnly) && Editv_nazwa_2_S_Opis.IsUserModified)
            {
                v_nazwa_2.S_Opis = Editv_nazwa_2_S_Opis.Text;
            }
            executionControl.PreviousControl = Editv_nazwa_2_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        private void Editv_WDSP_Tak_Nie_P_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Editv_WDSP_Tak_Nie_P_Validated(object sender, EventArgs e) {
            if (((executionControl.BindControls && Editv_WDSP_Tak_Nie_P.Enabled) && !Editv_WDSP_Tak_Nie_P.ReadOnly) && Editv_WDSP_Tak_Nie_P.IsUserModified) {
                // The typed text is matched against the allowed values in range_Tak_Nie_P, with
                // the current text passed as well. The chosen text is written to both v_WDSP and
                // the editor.
                string newValue = Common.FindRangedText(Editv_WDSP_Tak_Nie_P.Text, v_WDSP.Tak_Nie_P_String, v_WDSP.range_Tak_Nie_P);
                v_WDSP.Tak_Nie_P_String = newValue;
                Editv_WDSP_Tak_Nie_P.Text = newValue;
            }
            executionControl.PreviousControl = Editv_WDSP_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonO_K__Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
            
        /// <summary>
        /// A click does anything only if the button is the current control. It then acts like
        /// moving to the next field, which leads toward recordFinalizeControl and the save.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e) {
            if (executionControl.CurrentControl != ((Control)sender)) {
                return;
            }
            Keyboard.KeyPut(EventDefs.EventNextField);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
            
        /// <summary>
        /// Focus goes back to the previous control, and re-entry to it is requested.
        /// EventUserAction19 is then queued, so ProcessKeys runs
        /// EventCustomActivationUser_Action_19, which feeds Esc so the save is skipped.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null) {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        /// <summary>
        /// The flow runs only when this control is not already the previous one. That keeps
        /// repeated validation of the park control from re-running ExecuteFlow.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (executionControl.PreviousControl != ((Control)sender)) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }


        private void recordFinalizeControl_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Keys the Keyboard helper marks as ignored go straight to the base class. All other keys
        /// are queued and processed, and true is returned only when ProcessKeys reports the key as
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only the components container is disposed here. The controls are disposed by the base
        /// Form as children of Controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab indices set here are the ones PerformGUI tests against: 3 for the code, 7 and 9
        /// for the names, 10 for WDSP, 31 for OK and 33 for the finalize park. The code editor
        /// accepts 0 to 999, and the WDSP label and editor start hidden until BindControls runs.
        /// </summary>
        private void InitializeComponent() {
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.Editv_SKRST = new KMPRuntime.UI.NumberEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_1_S_Opis = new KMPRuntime.UI.TextEditor();
            this.Editv_nazwa_2_S_Opis = new KMPRuntime.UI.TextEditor();
            this.LabelWDSP = new KMPRuntime.UI.WideLabel();
            this.Editv_WDSP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(10, 13);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRŚT";
            // 
            // Editv_SKRST
            // 
            this.Editv_SKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SKRST.Location = new System.Drawing.Point(55, 13);
            this.Editv_SKRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.Editv_SKRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Editv_SKRST.Name = "Editv_SKRST";
            this.Editv_SKRST.Size = new System.Drawing.Size(30, 16);
            this.Editv_SKRST.TabIndex = 3;
            this.Editv_SKRST.TabStop = true;
            this.Editv_SKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_SKRST.Enter += new System.EventHandler(this.Editv_SKRST_Enter);
            this.Editv_SKRST.Validated += new System.EventHandler(this.Editv_SKRST_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(10, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // Editv_nazwa_1_S_Opis
            // 
            this.Editv_nazwa_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_1_S_Opis.Location = new System.Drawing.Point(55, 39);
            this.Editv_nazwa_1_S_Opis.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_nazwa_1_S_Opis.Name = "Editv_nazwa_1_S_Opis";
            this.Editv_nazwa_1_S_Opis.Size = new System.Drawing.Size(429, 16);
            this.Editv_nazwa_1_S_Opis.TabIndex = 7;
            this.Editv_nazwa_1_S_Opis.TabStop = true;
            this.Editv_nazwa_1_S_Opis.Enter += new System.EventHandler(this.Editv_nazwa_1_S_Opis_Enter);
            this.Editv_nazwa_1_S_Opis.Validated += new System.EventHandler(this.Editv_nazwa_1_S_Opis_Validated);
            // 
            // Editv_nazwa_2_S_Opis
            // 
            this.Editv_nazwa_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_2_S_Opis.Location = new System.Drawing.Point(55, 57);
            this.Editv_nazwa_2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_nazwa_2_S_Opis.Name = "Editv_nazwa_2_S_Opis";
            this.Editv_nazwa_2_S_Opis.Size = new System.Drawing.Size(429, 16);
            this.Editv_nazwa_2_S_Opis.TabIndex = 9;
            this.Editv_nazwa_2_S_Opis.TabStop = true;
            this.Editv_nazwa_2_S_Opis.Enter += new System.EventHandler(this.Editv_nazwa_2_S_Opis_Enter);
            this.Editv_nazwa_2_S_Opis.Validated += new System.EventHandler(this.Editv_nazwa_2_S_Opis_Validated);
            // 
            // LabelWDSP
            // 
            this.LabelWDSP.AllowBreak = true;
            this.LabelWDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelWDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWDSP.Location = new System.Drawing.Point(10, 78);
            this.LabelWDSP.Name = "LabelWDSP";
            this.LabelWDSP.Size = new System.Drawing.Size(38, 13);
            this.LabelWDSP.TabIndex = 0;
            this.LabelWDSP.TabStop = false;
            this.LabelWDSP.Text = "WDSP";
            this.LabelWDSP.Visible = false;
            // 
            // Editv_WDSP_Tak_Nie_P
            // 
            this.Editv_WDSP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_WDSP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_WDSP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_WDSP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_WDSP_Tak_Nie_P.Location = new System.Drawing.Point(55, 78);
            this.Editv_WDSP_Tak_Nie_P.Mask = "XXX";
            this.Editv_WDSP_Tak_Nie_P.Name = "Editv_WDSP_Tak_Nie_P";
            this.Editv_WDSP_Tak_Nie_P.Size = new System.Drawing.Size(28, 15);
            this.Editv_WDSP_Tak_Nie_P.TabIndex = 10;
            this.Editv_WDSP_Tak_Nie_P.TabStop = true;
            this.Editv_WDSP_Tak_Nie_P.Visible = false;
            this.Editv_WDSP_Tak_Nie_P.Enter += new System.EventHandler(this.Editv_WDSP_Tak_Nie_P_Enter);
            this.Editv_WDSP_Tak_Nie_P.Validated += new System.EventHandler(this.Editv_WDSP_Tak_Nie_P_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(230, 91);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 31;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(370, 91);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 33;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Edycja
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(522, 120);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_WDSP_Tak_Nie_P);
            this.Controls.Add(this.LabelWDSP);
            this.Controls.Add(this.Editv_nazwa_2_S_Opis);
            this.Controls.Add(this.Editv_nazwa_1_S_Opis);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SKRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(202, 164);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Edycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.Edycja_Click);
            this.Shown += new System.EventHandler(this.Edycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
