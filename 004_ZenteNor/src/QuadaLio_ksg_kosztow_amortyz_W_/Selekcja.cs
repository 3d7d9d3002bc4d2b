/*
 * Runs a one-pass batch step for its parent program. It can run a range-selection program and copy
 * its answers back into the parent, show a wait message and obtain a work file name. It then runs
 * the Buduj_ROB task, runs the Wydruk task unless the parent's Escape flag is set, and finally
 * passes the work file name to one more program and stores what it returns. Run fixes the order:
 * it pushes a fresh ExecutionControl onto the form stack, points TableROB_Opcje at the parent's
 * option file, calls TaskInitialize, loops RowLoadData and RowInitialize, then calls Terminate,
 * removes the control and resets the table source. Most state travels through the parent's fields,
 * which are passed to child programs and overwritten with their outputs. Three boolean variables
 * carry dirty flags and change events and are exposed to the runtime by display name through a
 * FieldStack.
 */
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using RalsaDex;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Program selekcja_x
    /// </summary>
    public class Selekcja
    {
        
        private const string format_v_sa_bledy = "X";
        
        private const string format_v_sa_AnNKUP0 = "X";
        
        private const string format_vSaPolisy = "X";
        
        #region Controller
        
        /// <summary>
        /// Created anew by each Run and kept on the shared form stack for that run; RowLoadData
        /// reads and writes its CurrentDataRow and DisableKeys, so it must exist before RowLoadData
        /// is called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Assigned in RegisterFields by both constructors; it exposes the three flags under their
        /// display names rather than their C# member names.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        #endregion

        #region Fields

        #region v_sa_bledy
        /// <summary>
        /// Backing value; writing it directly skips the dirty flag and the change event, which is
        /// exactly what the third delegate registered in RegisterFields does.
        /// </summary>
        public bool field_v_sa_bledy;
        /// <summary>
        /// Set only by the property setter on a real change, and cleared by ResetDirty after each
        /// RowLoadData call.
        /// </summary>
        public bool isDirty_v_sa_bledy;
        #endregion
        #region v_sa_AnNKUP0
        public bool field_v_sa_AnNKUP0;
        public bool isDirty_v_sa_AnNKUP0;
        #endregion
        #region vSaPolisy
        public bool field_vSaPolisy;
        public bool isDirty_vSaPolisy;
        #endregion
        #endregion
        
        /// <summary>
        /// Parent - Parent control
        /// </summary>
        [ParentProgram(false, true)]
        public QuadaLio_ksg_kosztow_amortyz_W_ parent;
        
        /// <summary>
        /// Recreated inside RowInitialize; an earlier instance is terminated before the new one
        /// replaces it, so at most one is held here.
        /// </summary>
        public Wydruk TaskWydruk;
        
        public Buduj_ROB TaskBuduj_ROB;
        
        /// <summary>
        /// Created only when parent.v_Czy_Opcja is true, so it may stay null for a whole run;
        /// Terminate, CloseForm and ProcessKeys check for that.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        
        /// <summary>
        /// TaskInitialize and RowInitialize each terminate any held instance before starting a new
        /// one with a different wait text; the last one started stays running until Terminate.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
        
        public ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        
        public ZenteNor.AllPrograms.IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        
        /// <summary>
        /// Leaves parent null, so Run, which reads parent fields from InitDatabaseNames onward,
        /// needs parent assigned first; Provide uses the other constructor.
        /// </summary>
        public Selekcja()
        {
            RegisterFields();
        }
        
        public Selekcja(QuadaLio_ksg_kosztow_amortyz_W_ parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        #region Properties
        #region v_sa_bledy

        /// <summary>
        /// Access format flag v_sa_bledy
        /// </summary>
        public virtual string Formatv_sa_bledy
        {
            get
            {
                return "X";
            }
        }
        
        /// <summary>
        /// Access to variable v_sa_bledy
        /// </summary>
        public virtual bool v_sa_bledy
        {
            set
            {
                // Only a real change marks the flag dirty and raises the event; assigning the
                // current value again does nothing.
                if (this.field_v_sa_bledy != value)
                {
                    this.field_v_sa_bledy = value;
                    this.isDirty_v_sa_bledy = true;
                    if ((eventUpdate_v_sa_bledy != null))
                    {
                        // Subscribers receive this instance as sender and null instead of an
                        // EventArgs object.
                        eventUpdate_v_sa_bledy(this, null);
                    }
                }
            }
            get
            {
                return field_v_sa_bledy;
            }
        }
        
        /// <summary>
        /// Access to variable v_sa_bledy
        /// </summary>
        public virtual string v_sa_bledy_String
        {
            set
            {
                // The parsed text goes through the property setter, so dirty tracking and the
                // change event still apply to string writes.
                this.v_sa_bledy = Language.ValBool(value, "X", null, false);
            }
            get
            {
                return Language.Str(v_sa_bledy, "X");
            }
        }

        /// <summary>
        /// Raised only from the v_sa_bledy setter, and only after the stored value has actually
        /// changed.
        /// </summary>
        public event System.EventHandler eventUpdate_v_sa_bledy;
        #endregion
        #region v_sa_AnNKUP0

        /// <summary>
        /// Access format flag v_sa_AnNKUP0
        /// </summary>
        public virtual string Formatv_sa_AnNKUP0
        {
            get
            {
                return "X";
            }
        }
        
        /// <summary>
        /// Access to variable v_sa_AnNKUP0
        /// </summary>
        public virtual bool v_sa_AnNKUP0
        {
            set
            {
                if (this.field_v_sa_AnNKUP0 != value)
                {
                    this.field_v_sa_AnNKUP0 = value;
                    this.isDirty_v_sa_AnNKUP0 = true;
                    if ((eventUpdate_v_sa_AnNKUP0 != null))
                    {
                        eventUpdate_v_sa_AnNKUP0(this, null);
                    }
                }
            }
            get
            {
                return field_v_sa_AnNKUP0;
            }
        }
        
        /// <summary>
        /// Access to variable v_sa_AnNKUP0
        /// </summary>
        public virtual string v_sa_AnNKUP0_String
        {
            set
            {
                this.v_sa_AnNKUP0 = Language.ValBool(value, "X", null, false);
            }
            get
            {
                return Language.Str(v_sa_AnNKUP0, "X");
            }
        }

        public event System.EventHandler eventUpdate_v_sa_AnNKUP0;
        #endregion
        #region vSaPolisy

        /// <summary>
        /// Access format flag vSaPolisy
        /// </summary>
        public virtual string FormatvSaPolisy
        {
            get
            {
                return "X";
            }
        }
        
        /// <summary>
        /// Access to variable vSaPolisy
        /// </summary>
        public virtual bool vSaPolisy
        {
            set
            {
                if (this.field_vSaPolisy != value)
                {
                    this.field_vSaPolisy = value;
                    this.isDirty_vSaPolisy = true;
                    if ((eventUpdate_vSaPolisy != null))
                    {
                        eventUpdate_vSaPolisy(this, null);
                    }
                }
            }
            get
            {
                return field_vSaPolisy;
            }
        }
        
        /// <summary>
        /// Access to variable vSaPolisy
        /// </summary>
        public virtual string vSaPolisy_String
        {
            set
            {
                this.vSaPolisy = Language.ValBool(value, "X", null, false);
            }
            get
            {
                return Language.Str(vSaPolisy, "X");
            }
        }

        public event System.EventHandler eventUpdate_vSaPolisy;
        #endregion
        #endregion
        
        /// <summary>
        /// Each Register call pairs a display name with four delegates: read through the property,
        /// write through the property (marks dirty and raises the event), write the backing field
        /// directly (no dirty flag, no event), and report the dirty flag.
        /// </summary>
        void RegisterFields()
        {
            // A new FieldStack is assigned here, so registrations made on an earlier instance are
            // not carried over.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            reflect.Register("v-sa bledy", null, typeof(bool), delegate()
            {
                return (object)v_sa_bledy;
            }, delegate(object val)
            {
                v_sa_bledy = (bool)val;
            }, delegate(object val)
            {
                field_v_sa_bledy = (bool)val;
            }, delegate()
            {
                return isDirty_v_sa_bledy;
            });
            // This display name differs from the C# member name; lookups through reflect must use
            // this text, not v_sa_AnNKUP0.
            reflect.Register("v-sa AnNKUP<>0", null, typeof(bool), delegate()
            {
                return (object)v_sa_AnNKUP0;
            }, delegate(object val)
            {
                v_sa_AnNKUP0 = (bool)val;
            }, delegate(object val)
            {
                field_v_sa_AnNKUP0 = (bool)val;
            }, delegate()
            {
                return isDirty_v_sa_AnNKUP0;
            });
            reflect.Register("vSaPolisy", null, typeof(bool), delegate()
            {
                return (object)vSaPolisy;
            }, delegate(object val)
            {
                vSaPolisy = (bool)val;
            }, delegate(object val)
            {
                field_vSaPolisy = (bool)val;
            }, delegate()
            {
                return isDirty_vSaPolisy;
            });
        }
        
        /// <summary>
        /// Called by RowLoadData on both its success and its failure path, so every loaded row
        /// starts with no flag marked changed.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_sa_bledy = false;
            isDirty_v_sa_AnNKUP0 = false;
            isDirty_vSaPolisy = false;
        }
        
        /// <summary>
        /// Each call returns a new instance bound to the given parent; RowInitialize creates its
        /// child tasks the same way through their Provide methods.
        /// </summary>
        public static Selekcja Provide(QuadaLio_ksg_kosztow_amortyz_W_ parentControl)
        {
            return new Selekcja(parentControl);
        }
        
        private void TaskInitialize()
        {
            // With the option flag set, the range program gets the parent's current values, and
            // each value it can change is copied back, so the parent ends up holding the returned
            // choices, option and Escape flag.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusBudowanie_zakresu_PROC>(this);
                // Several criteria are passed as an empty lower bound and ten 'z' characters as
                // the upper bound, and the dates span from DateTime(0) to the largest calendar
                // date, which leaves those ranges wide open; the user name is upper-cased.
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), parent.P_RoMaj_Od.SySlownik, parent.P_RoMaj_Do.SySlownik, "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), "", Strings.Repeat("z", 10), new DateTime(0), new DateTime(9999, 12, 31), KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
                parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
                parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
                parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
                parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
                parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
                parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
                parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
                parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
                parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
                parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
                parent.P_RoMaj_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
                parent.P_RoMaj_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
                parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }
            // Terminating first keeps a single wait-message instance; the new one is left running
            // after TaskInitialize returns.
            if ((ProgPlusiCentr != null))
            {
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać");
        }
        
        private void RowInitialize()
        {
            // The work file name is produced from the parent's current v_plik_ROB value and
            // written back into the parent before any task uses it.
            ProgPlusiNazwa_ROB_losowy = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
            parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            if ((ProgPlusiCentr != null))
            {
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać przygotowuję wydruk");
            // Reset before each build, so a value left over from an earlier pass is not seen by
            // Buduj_ROB, which receives this instance.
            this.vSaPolisy = false;
            if (TaskBuduj_ROB != null)
            {
                TaskBuduj_ROB.Terminate();
            }
            TaskBuduj_ROB = ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Buduj_ROB.Provide(this);
            TaskBuduj_ROB.Run();
            // The print task is skipped when Escape was pressed, but the final work-file program
            // below runs in both cases.
            if ((parent.v_Czy_nacis_ESC == false))
            {
                if (TaskWydruk != null)
                {
                    TaskWydruk.Terminate();
                }
                TaskWydruk = ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Wydruk.Provide(this);
                TaskWydruk.Run();
            }
            ProgPlusiKasuj_ROB = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
            // The parent's work file field is overwritten with what the final program returns, so
            // its earlier value is lost after this line.
            parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        private void InitDatabaseNames()
        {
            // The trimmed option file path is bound as the table source here, and Run calls
            // ResetSource after the loop, so the table points at this file only during a run.
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            // RowLoadData returns true only when CurrentDataRow was -1 before the call, and it
            // then stores the row number; starting at -1, row 0 loads and becomes current, then
            // row 1 sees 0 and the loop stops, so the body runs at most once unless CurrentDataRow
            // is reset in between.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Lets pending application events be processed after each row's work.
                executionControl.ApplicationEvents();
            }
            // Children are terminated and their forms closed while this control is still on the
            // form stack; it is removed only afterwards.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            TableROB_Opcje.ResetSource();
        }
        
        /// <summary>
        /// Terminate executing programs started from this layout
        /// </summary>
        /// <returns>void</returns>
        public virtual void Terminate()
        {
            // Children are stopped in a fixed order: the two tasks first, then the external
            // programs, then CloseForm for all of them; the null checks cover children a branch
            // never created, such as the range program when v_Czy_Opcja was false.
            if ((TaskWydruk != null))
            {
                TaskWydruk.Terminate();
            }
            if ((TaskBuduj_ROB != null))
            {
                TaskBuduj_ROB.Terminate();
            }
            if ((ProgPlusBudowanie_zakresu_PROC != null))
            {
                ProgPlusBudowanie_zakresu_PROC.Terminate();
            }
            if ((ProgPlusiCentr != null))
            {
                ProgPlusiCentr.Terminate();
            }
            if ((ProgPlusiNazwa_ROB_losowy != null))
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if ((ProgPlusiKasuj_ROB != null))
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            // Each child therefore gets Terminate first and CloseForm second, in that order.
            CloseForm();
        }
        
        /// <summary>
        /// Close all open layouts from this program
        /// </summary>
        /// <returns>void</returns>
        public virtual void CloseForm()
        {
            if ((TaskWydruk != null))
            {
                TaskWydruk.CloseForm();
            }
            if ((TaskBuduj_ROB != null))
            {
                TaskBuduj_ROB.CloseForm();
            }
            if ((ProgPlusBudowanie_zakresu_PROC != null))
            {
                ProgPlusBudowanie_zakresu_PROC.CloseForm();
            }
            if ((ProgPlusiCentr != null))
            {
                ProgPlusiCentr.CloseForm();
            }
            if ((ProgPlusiNazwa_ROB_losowy != null))
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if ((ProgPlusiKasuj_ROB != null))
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads and are re-enabled on every return path, so any
            // new exit added here must also reset DisableKeys.
            executionControl.DisableKeys = true;
            bool ret;
            // Any row already current, including row 0, ends the loop; only the initial -1 lets a
            // row load.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            ret = DataInitialize(RowNumber);
            // CurrentDataRow is recorded even when DataInitialize fails, so the next call returns
            // false either way.
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // On failure the dirty flags are still cleared, matching the success path.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Layout retrieve data and store it in a program's variables
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // No data is fetched; returning true lets the first row load and triggers exactly one
            // RowInitialize pass.
            return true;
        }

        /// <summary>
        /// Process control's own or assigned by programmer keys.
        /// Return true - keys were processed by programmer
        /// Return false - there is no special key processing for this layout
        /// </summary>
        /// <returns></returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are forwarded only to the three external programs that accept them; the two
            // tasks and the wait-message program are not asked, and the children's results are
            // ignored.
            if ((ProgPlusBudowanie_zakresu_PROC != null))
            {
                ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiNazwa_ROB_losowy != null))
            {
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiKasuj_ROB != null))
            {
                ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            }
            // Always false, so the caller treats this layout as having no special key processing,
            // whatever the children did with the key.
            return false;
        }
    }
}
