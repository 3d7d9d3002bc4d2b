/*
 * Runs a modal dialog that loads the rows of tableDokPrzerz for the parent's year and month and
 * pushes each row through a fixed lifecycle. Run creates executionControl, which every other
 * method reads, and hands it InitializeForm and Terminate. InitializeForm loads rows one by one
 * through RowLoadData and DataInitialize. It runs the NrInw prefix/suffix steps and RowInitialize,
 * RowContent and RowFinalize, then inserts, updates or deletes according to the current mode. At
 * the end, TaskFinalize starts SaRekordy or NieBelroDor_CzyliAll depending on v_sa_rekordy. Column
 * changes and v_sa_rekordy changes trigger BindControls, which refreshes the single display field.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Test_kartotek
{
    public partial class ZamknieciePrzerzuty : System.Windows.Forms.Form
    {
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool when v_sa_rekordy is read or written
        /// as a string.
        /// </summary>
        const string format_v_sa_rekordy = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing value of v_sa_rekordy; the raw setter registered in RegisterFields writes here
        /// directly, bypassing the dirty flag and the update event.
        /// </summary>
        public System.Boolean field_v_sa_rekordy;
        public System.Boolean isDirty_v_sa_rekordy;
        /// <summary>
        /// Raised by the v_sa_rekordy setter only when the value actually changes;
        /// RegisterUpdateHandlers subscribes BindControls to it.
        /// </summary>
        public event System.EventHandler eventUpdate_v_sa_rekordy;

        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();

        [ParentProgram(false, true)]
        public Test_kartotek parent;

        /// <summary>
        /// Null until InitDatabase obtains it, and set back to null by Terminate; DataInitialize
        /// treats null as "no rows".
        /// </summary>
        public DataEngine DataSourcetableDokPrzerz;
        /// <summary>
        /// Both subtasks stay null until TaskFinalize creates them, which is why ProcessKeys,
        /// CloseForm and Terminate check for null before forwarding.
        /// </summary>
        public SaRekordy TaskSaRekordy;
        public NieBelroDor_CzyliAll TaskNieBelroDor_CzyliAll;

        /// <summary>
        /// Leaves parent null, but InitDatabase reads parent.PAR_Rok and parent.PAR_Mies, so parent
        /// must be set before Run.
        /// </summary>
        public ZamknieciePrzerzuty()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent and precede Run, because InitializeForm relies on
            // reflect for the undo/redo/memorize calls.
            RegisterFields();
        }

        public ZamknieciePrzerzuty(Test_kartotek parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_sa_rekordy
        {
            get
            {
                return format_v_sa_rekordy;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean v_sa_rekordy
        {
            get
            {
                return field_v_sa_rekordy;
            }

            // Assigning the current value again does nothing; for example, setting true while the
            // field is already true neither marks it dirty nor raises the update event.
            set
            {
                if (this.field_v_sa_rekordy != value)
                {
                    this.field_v_sa_rekordy = value;
                    this.isDirty_v_sa_rekordy = true;
                    if (this.eventUpdate_v_sa_rekordy != null)
                    {
                        this.eventUpdate_v_sa_rekordy(this, null);
                    } // if update
                } // if value
            } // set
        }

        /// <summary>
        /// String view of v_sa_rekordy, converted in both directions with the same "X" format.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String v_sa_rekordy_String
        {
            get
            {
                return Language.Str(this.v_sa_rekordy, format_v_sa_rekordy);
            }

            set
            {
                this.v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy);
            }
        }

        /// <summary>
        /// Makes any change to the five table columns or to v_sa_rekordy refresh the display
        /// through BindControls. DataInitialize unhooks these handlers while reading a row and
        /// re-hooks them on every return path.
        /// </summary>
        void RegisterUpdateHandlers()
        {
            tableDokPrzerz.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableDokPrzerz.Mc.eventUpdate_Miesiac += new System.EventHandler(BindControls);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
            tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny += new System.EventHandler(BindControls);
            tableDokPrzerz.eventUpdate_PrzeTran += new System.EventHandler(BindControls);
            this.eventUpdate_v_sa_rekordy += new System.EventHandler(BindControls);
        } // RegisterUpdateHandlers

        /// <summary>
        /// Removing freshly created delegates works because delegate equality compares target and
        /// method, so these lines undo exactly the subscriptions made in RegisterUpdateHandlers.
        /// </summary>
        void UnregisterUpdateHandlers()
        {
            tableDokPrzerz.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableDokPrzerz.Mc.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
            tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny -= new System.EventHandler(BindControls);
            tableDokPrzerz.eventUpdate_PrzeTran -= new System.EventHandler(BindControls);
            this.eventUpdate_v_sa_rekordy -= new System.EventHandler(BindControls);
        } // UnregisterUpdateHandlers

        /// <summary>
        /// Exposes the five columns and v_sa_rekordy to the FieldStack under their names. The
        /// variable gets four delegates: a getter, an event-raising setter, a raw setter that skips
        /// dirty tracking, and a dirty query.
        /// </summary>
        void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);

            tableDokPrzerz.RegisterRok(this.reflect);
            tableDokPrzerz.RegisterMc(this.reflect);
            tableDokPrzerz.RegisterNrInw(this.reflect);
            tableDokPrzerz.RegisterNrKol(this.reflect);
            tableDokPrzerz.RegisterPrzeTran(this.reflect);

            this.reflect.Register("v-sa rekordy", null, typeof(System.Boolean),
            delegate()
            {
                return this.v_sa_rekordy;
            },

            delegate(object val)
            {
                this.v_sa_rekordy = (System.Boolean)val;
            },

            delegate(object val)
            {
                this.field_v_sa_rekordy = (System.Boolean)val;
            },

            delegate()
            {
                return this.isDirty_v_sa_rekordy;
            });
        } // RegisterFields

        /// <summary>
        /// Clears the dirty state of both the form variable and the table. InitializeForm calls it
        /// per row after the prefix/suffix checks, so the next row's NrInw dirty test only reflects
        /// changes made since then.
        /// </summary>
        void ResetDirty()
        {
            this.isDirty_v_sa_rekordy = false;
            tableDokPrzerz.ResetDirty();
        } // ResetDirty

        public static ZamknieciePrzerzuty Provide(Test_kartotek parentControl)
        {
            return new ZamknieciePrzerzuty(parentControl);
        } // Provide

        /// <summary>
        /// Returns at once when inactive, and clears IsActive at the end, so only the first call
        /// does any work; the call from Terminate after InitializeForm's own flow is therefore a
        /// no-op when the dialog already finished.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive) return;

            // The two tests are separate ifs, so the second one reads v_sa_rekordy again after
            // SaRekordy has run with this form as its parent.
            if (this.v_sa_rekordy)
            {
                TaskSaRekordy = SaRekordy.Provide(this);
                TaskSaRekordy.Run();
                ProcessKeys(true);
            }

            if (!this.v_sa_rekordy)
            {
                TaskNieBelroDor_CzyliAll = NieBelroDor_CzyliAll.Provide(this);
                TaskNieBelroDor_CzyliAll.Run();
                ProcessKeys(true);
            }

            this.executionControl.IsActive = false;
        } // TaskFinalize

        public virtual void ChangeInitialize_field_NrInwPREFIX()
        {
            ProcessKeys(true);
        } // ChangeInitialize_field_NrInwPREFIX

        /// <summary>
        /// Clears PrzeTran for the record that is current when called; InitializeForm calls it
        /// while the previous row's data is restored.
        /// </summary>
        public virtual void ChangeFinalize_field_NrInwSUFIX()
        {
            tableDokPrzerz.PrzeTran = false;
            ProcessKeys(true);
        } // ChangeFinalize_field_NrInwSUFIX

        /// <summary>
        /// Resets FinalizeRecord so RowFinalize can run once for this row. Setting v_sa_rekordy to
        /// true raises the update event only if the previous row left it false.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            this.v_sa_rekordy = true;
            ProcessKeys(true);
        } // RowInitialize

        public virtual void RowContent()
        {
            ProcessKeys(true);
        } // RowContent

        public virtual void RowFinalize()
        {
            // Guard makes RowFinalize run at most once per row; Terminate's later call returns
            // here if the last row was already finalized.
            if (this.executionControl.FinalizeRecord) return;
            this.executionControl.FinalizeRecord = true;

            ProcessKeys(true);
        } // RowFinalize

        void InitDatabase()
        {
            // Sets up the query for the table. The filter binds only @RokMin and @McMin, both
            // taken from the parent's PAR_Rok and PAR_Mies. The order is the custom sort when one
            // is active, otherwise key 1 ascending.
            executionControl.RestoreCurrentMode();

            tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,PrzeTran");
            tableDokPrzerz.CreateTable();
            tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin)");
            tableDokPrzerz.SetOrder(this.executionControl.IsCustomSort ?
              this.executionControl.CustomSort :
              tableDokPrzerz.GetKey(1, true));

            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
            // When no source is returned, no parameters are added and DataInitialize later reports
            // no rows outside create mode.
            if (DataSourcetableDokPrzerz != null)
            {
                DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok(parent.PAR_Rok));
                DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok(parent.PAR_Rok));
                DataSourcetableDokPrzerz.AddQuery("McMin", tableDokPrzerz.PrepareMc(parent.PAR_Mies));
                DataSourcetableDokPrzerz.AddQuery("McMax", tableDokPrzerz.PrepareMc(parent.PAR_Mies));
                DataSourcetableDokPrzerz.InitSource();

            }
        }

        public virtual void Run()
        {
            // Hooks must be registered before ShowDialog, since loading a row relies on
            // unregister/register pairs.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        } // Run

        public virtual void Terminate()
        {
            // IsTerminating makes repeat calls return immediately, for example when OnClosed calls
            // Terminate after InitializeForm already did. Subtasks are finalized before they are
            // terminated and closed, and the data source is dropped last.
            if (executionControl.IsTerminating) return;
            this.executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();

            if (TaskSaRekordy != null)
            {
                TaskSaRekordy.Terminate();
            }

            if (TaskNieBelroDor_CzyliAll != null)
            {
                TaskNieBelroDor_CzyliAll.Terminate();
            }

            this.executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableDokPrzerz = null;
            tableDokPrzerz.ResetIdentity();
        } // Terminate

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm sees IsOnClosed and does not call Close on a form
            // that is already closing.
            this.executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (TaskSaRekordy != null)
            {
                TaskSaRekordy.CloseForm();
            }

            if (TaskNieBelroDor_CzyliAll != null)
            {
                TaskNieBelroDor_CzyliAll.CloseForm();
            }

            // Closes only a visible form that is not already inside OnClosed; subtask forms are
            // closed first in either case.
            if (this.Visible && !this.executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        void InitializeForm()
        {
            // The ExecutionControl stays on the global FormStack for the whole load loop and is
            // removed only after Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            InitDatabase();
            // Loops until RowLoadData reports no row. The mode flags decide whether each loaded
            // row is inserted, updated or deleted after its lifecycle has run.
            for (int nRowNumber = 0; RowLoadData(nRowNumber); nRowNumber++)
            {
                // When NrInw is dirty on a later row, UndoRecordData restores the previous record
                // so the suffix step runs against it. RedoRecordData then brings back the current
                // row before the prefix step, which also always runs for row 0.
                reflect.UndoRecordData();
                if (nRowNumber != 0 && tableDokPrzerz.NrInw.isDirty_S_Indeks)
                {
                    ChangeFinalize_field_NrInwSUFIX();
                }
                reflect.RedoRecordData();
                if (nRowNumber == 0 || tableDokPrzerz.NrInw.isDirty_S_Indeks)
                {
                    ChangeInitialize_field_NrInwPREFIX();
                }
                this.ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                // Stores this row's values so the next iteration's UndoRecordData can restore
                // them.
                reflect.MemorizeRecordData();
                if (executionControl.IsCreateMode)
                {
                    tableDokPrzerz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDokPrzerz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDokPrzerz.Delete();
                }
                executionControl.ApplicationEvents();
            }

            // CurrentDataRow holds the index of the failed load, so with 3 rows it is 3 and the
            // last group gets its suffix step; with no rows it is 0 and the step is skipped.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_NrInwSUFIX();
            }
            Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            if (this.Visible)
            {
                this.Close();
            }
        } // InitializeForm

        void ZamknieciePrzerzuty_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        void ZamknieciePrzerzuty_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys are disabled and binding suspended while DataInitialize fills the fields. GUIskip
        /// is always false here, so a successful load binds twice: once with keys still disabled
        /// and once after enabling them. CurrentDataRow is set even when the load fails.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool GUIskip = false;
            executionControl.BindControls = true;
            if (result && !GUIskip)
            {
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Handlers are unhooked so reading each column does not refresh the display column by
        /// column. In create mode the fields are zeroed or emptied and true is returned for any row
        /// number; otherwise false is returned when the source is missing or the row does not
        /// exist.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableDokPrzerz.ResetIdentity();
                if (DataSourcetableDokPrzerz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                DataRowView row = DataSourcetableDokPrzerz.ReadRow(RowNumber);
                tableDokPrzerz.ReadIdentity(row);
                tableDokPrzerz.ReadRok(row);
                tableDokPrzerz.ReadMc(row);
                tableDokPrzerz.ReadNrInw(row);
                tableDokPrzerz.ReadNrKol(row);
                tableDokPrzerz.ReadPrzeTran(row);
            }
            else
            {
                tableDokPrzerz.ResetIdentity();
                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.Mc.Miesiac = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
                tableDokPrzerz.NrKol.Nr_kolejny = 0;
                tableDokPrzerz.PrzeTran = false;
            }
            RegisterUpdateHandlers();

            return true;
        }

        /// <summary>
        /// EventHandler-shaped wrapper so column and variable update events can call the
        /// parameterless BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        } // BindControls

        void BindControls()
        {
            // Does nothing before Run creates executionControl or while RowLoadData has binding
            // switched off.
            if ((executionControl == null) || !executionControl.BindControls) return;

            ControlBox = false;
            // Shows the inventory index followed by the sequence number formatted with "######";
            // SetTextIfDifferent is called on every refresh.
            EditEmpty_Name.SetTextIfDifferent(tableDokPrzerz.NrInw.S_Indeks + Language.Str(tableDokPrzerz.NrKol.Nr_kolejny, "######"));
            Runtime.UpdateActiveControl(this);
        } // BindControls

        /// <summary>
        /// Handles one buffered key per pass. Subtasks get the key first. If the form cannot accept
        /// keys, the buffer is cleared and false is returned. Otherwise the key is removed from the
        /// buffer and offered to the main program, then to each event check in turn. Each handled
        /// event sets key to null so later checks skip it, and whatever remains goes to the global
        /// handler and is resent only when sendKeyBack is set.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskSaRekordy != null)
                {
                    TaskSaRekordy.ProcessKeys(sendKeyBack);
                }

                if (TaskNieBelroDor_CzyliAll != null)
                {
                    TaskNieBelroDor_CzyliAll.ProcessKeys(sendKeyBack);
                }

                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;

                string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                // An empty buffer ends the recursion: returning here runs the finally block but
                // skips the recursive call below.
                if (String.IsNullOrEmpty(key)) return false;

                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel and refresh both rebuild the query and reload from row 0, terminating
                    // when that row cannot be loaded.
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // Returns true, without recursing, only when the active control rejects the
                    // key, focus moved, and the key is not to be sent back.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
                    key = null;
                }

                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // Keys are re-enabled on every exit from the try block, including the early
                // returns.
                executionControl.DisableKeys = false;
            }
            // Recurses to drain the next buffered key; the method then returns false, so only the
            // next-field branch above reports a key as consumed.
            ProcessKeys(sendKeyBack);
            return false;
        } // ProcessKeys

        /// <summary>
        /// When the flow reaches recordFinalizeControl (TabIndex 9), the inner call with tabIndex 0
        /// does not match and just returns true. Focus then moves to the next control, so the
        /// finalize park control is passed over.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }

            return true;
        } // PerformGUI

        void ZamknieciePrzerzuty_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Clears the status bar only when the current control differs from the previously recorded
        /// one.
        /// </summary>
        void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the editor as the previous control and the newly active one as current before
        /// running the flow between them.
        /// </summary>
        void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keys flagged to be ignored go straight to the base handler. Other keys are queued and
        /// processed at once, and true is returned only when ProcessKeys reports the key consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    } // ZamknieciePrzerzuty
} // ZenteNor.Test_kartotek
