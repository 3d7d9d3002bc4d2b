/*
 * Deletes TableRodzInw rows for the current year after checking the user's right to modify and
 * whether a symbol is in use. Run first calls TaskInitialize, which sets v_koniec when the right
 * is missing; otherwise it shows a wait notice and runs Spr_NagInw, whose R_M loop reads
 * v_jest_inwentaryzacj from this object. InitDatabase then queries the year's rows, optionally
 * narrowed to the symbol selected in the parent. Each row goes through RowInitialize, which warns
 * or asks for confirmation, before the mode-dependent Insert, Update or Delete. The three bool
 * variables are shared with child programs through the FieldStack; after the loop an F2 key is
 * queued and the child programs are terminated.
 */
using RalsaDex;
using ZenteNor.Const;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System;
using System.Windows.Forms;
using System.Data;
namespace ZenteNor.PlusSRodzInw_SL {
    public class Usun {
        //###constants
        private const string format_v_koniec = "X";
        private const string format_v_odp = "X";
        private const string format_v_jest_inwentaryzacj = "X";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing field for v_koniec; when it is true, RowLoadData ends the row loop and
        /// TaskInitialize skips the check. Writing the field directly, as the raw FieldStack setter
        /// does, bypasses the dirty flag and the update event.
        /// </summary>
        public bool field_v_koniec = false;
        /// <summary>
        /// Set by the property setter only on a real change, and cleared by ResetDirty on every row
        /// load.
        /// </summary>
        public bool isDirty_v_koniec = false;
        /// <summary>
        /// Holds the delete decision for the current row. It keeps its value between rows, so the
        /// previous answer becomes the default for the next question.
        /// </summary>
        public bool field_v_odp = false;
        public bool isDirty_v_odp = false;
        /// <summary>
        /// Backing field for the flag that R_M, two levels down, reads to stop its scan. When it is
        /// true, RowInitialize shows a warning and forces v_odp to false.
        /// </summary>
        public bool field_v_jest_inwentaryzacj = false;
        public bool isDirty_v_jest_inwentaryzacj = false;
        //### parent
        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;

        //###sources
        public DataEngine DataSourcetableRodzInw;
        //### End of parent

        //###tasks
        public ZenteNor.PlusSRodzInw_SL.Spr_NagInw TaskSpr_NagInw;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        //###classesDeclare
        public TableRodzInw tableRodzInw = new TableRodzInw();
        /// <summary>
        /// Handler lists behind the eventUpdate_ events; each is raised with this object as sender
        /// and a null EventArgs.
        /// </summary>
        private EventHandler updateHandler_v_koniec;
        private EventHandler updateHandler_v_odp;
        private EventHandler updateHandler_v_jest_inwentaryzacj;

        public virtual string Formatv_koniec { get { return format_v_koniec; } }
        public virtual bool v_koniec {
            get {
                return field_v_koniec;
            }
            set {
                // Setting the same value again does nothing: no dirty flag and no event. For
                // example, setting v_koniec from false to true marks it dirty and fires its
                // handlers, while a second true does nothing.
                if (field_v_koniec != value) {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (updateHandler_v_koniec != null) {
                        updateHandler_v_koniec(this, null);
                    }
                }
            }
        }
        public virtual string v_koniec_String {
            // Converts to and from text through Language.Str and ValBool with the fixed format
            // constant. The setter goes through the property, so a change still marks the value
            // dirty and fires the event.
            get { return Language.Str(v_koniec, format_v_koniec); }
            set { v_koniec = Language.ValBool(value, format_v_koniec); }
        }

#region EVENT Declare v_koniec
        public event EventHandler eventUpdate_v_koniec {
            add{ updateHandler_v_koniec += value;}
            remove{ updateHandler_v_koniec -= value;}
        }
#endregion // End of EVENT v_koniec
        public virtual string Formatv_odp { get { return format_v_odp; } }
        public virtual bool v_odp {
            get {
                return field_v_odp;
            }
            set {
                if (field_v_odp != value) {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (updateHandler_v_odp != null) {
                        updateHandler_v_odp(this, null);
                    }
                }
            }
        }
        public virtual string v_odp_String {
            get { return Language.Str(v_odp, format_v_odp); }
            set { v_odp = Language.ValBool(value, format_v_odp); }
        }

#region EVENT Declare v_odp
        public event EventHandler eventUpdate_v_odp {
            add{ updateHandler_v_odp += value;}
            remove{ updateHandler_v_odp -= value;}
        }
#endregion // End of EVENT v_odp
        public virtual string Formatv_jest_inwentaryzacj { get { return format_v_jest_inwentaryzacj; } }
        public virtual bool v_jest_inwentaryzacj {
            get {
                return field_v_jest_inwentaryzacj;
            }
            set {
                if (field_v_jest_inwentaryzacj != value) {
                    field_v_jest_inwentaryzacj = value;
                    isDirty_v_jest_inwentaryzacj = true;
                    if (updateHandler_v_jest_inwentaryzacj != null) {
                        updateHandler_v_jest_inwentaryzacj(this, null);
                    }
                }
            }
        }
        public virtual string v_jest_inwentaryzacj_String {
            get { return Language.Str(v_jest_inwentaryzacj, format_v_jest_inwentaryzacj); }
            set { v_jest_inwentaryzacj = Language.ValBool(value, format_v_jest_inwentaryzacj); }
        }

#region EVENT Declare v_jest_inwentaryzacj
        public event EventHandler eventUpdate_v_jest_inwentaryzacj {
            add{ updateHandler_v_jest_inwentaryzacj += value;}
            remove{ updateHandler_v_jest_inwentaryzacj -= value;}
        }
#endregion // End of EVENT v_jest_inwentaryzacj
        // Konstruktory
        public Usun() {
            RegisterFields();
        }
        public Usun(ZenteNor.PlusSRodzInw_SL.Obsluga_wykazu parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields() {
            //###reflectinit
            reflect = new FieldStack(this, false);
            tableRodzInw.RegisterRok(reflect);
            tableRodzInw.RegisterSyRoInw(reflect);
            // Each registration supplies, in order, a getter, a setter through the property (which
            // sets the dirty flag and fires the event), a raw setter on the backing field, and a
            // dirty check.
            reflect.Register(
                "v-koniec"
                ,null
                ,typeof(bool)
                ,delegate() {
                    return v_koniec;
                }
                ,delegate(object val) {
                    v_koniec = (bool)val;
                }
                ,delegate(object val) {
                    field_v_koniec = (bool)val;
                }
                ,delegate() {
                    return isDirty_v_koniec;
                }
            );
            reflect.Register(
                "v-odp"
                ,null
                ,typeof(bool)
                ,delegate() {
                    return v_odp;
                }
                ,delegate(object val) {
                    v_odp = (bool)val;
                }
                ,delegate(object val) {
                    field_v_odp = (bool)val;
                }
                ,delegate() {
                    return isDirty_v_odp;
                }
            );
            reflect.Register(
                "v-jest inwentaryzacj"
                ,null
                ,typeof(bool)
                ,delegate() {
                    return v_jest_inwentaryzacj;
                }
                ,delegate(object val) {
                    v_jest_inwentaryzacj = (bool)val;
                }
                ,delegate(object val) {
                    field_v_jest_inwentaryzacj = (bool)val;
                }
                ,delegate() {
                    return isDirty_v_jest_inwentaryzacj;
                }
            );
        }
        /// <summary>
        /// Clears the three flags and the table's dirty state; RowLoadData calls it on both its
        /// true and false paths.
        /// </summary>
        void ResetDirty() {
            isDirty_v_koniec = false;
            isDirty_v_odp = false;
            isDirty_v_jest_inwentaryzacj = false;
            tableRodzInw.ResetDirty();
        }

        public static Usun Provide(ZenteNor.PlusSRodzInw_SL.Obsluga_wykazu parentControl) {
            return new Usun(parentControl);
        }
        void TaskInitialize() {

            // Without the ST_MODYKLA right a message is shown and v_koniec is set. The check below
            // is then skipped, and the first RowLoadData returns false without touching the table.
            if (!Users.HasRight(AccessRights.ST_MODYKLA)) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_koniec = true;
            }
            if (!v_koniec) {
                // Any previous ProgPlusiCentr is terminated before a new one replaces the
                // reference.
                if (ProgPlusiCentr != null) {
                    ProgPlusiCentr.Terminate();
                }

                ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
                ProgPlusiCentr.Run("Proszę czekać sprawdzam");
                // Spr_NagInw.Run returns before InitDatabase is called, so whatever
                // v_jest_inwentaryzacj holds afterwards is what RowInitialize sees for every row.
                TaskSpr_NagInw = ZenteNor.PlusSRodzInw_SL.Spr_NagInw.Provide(this);
                TaskSpr_NagInw.Run();
            }
        }

        void TaskFinalize() {
            // Queues the F2 key once the row loop has ended.
            Keyboard.KeyPut(EventDefs.KeyF2);
        }

        void RowInitialize() {

            // This class never clears the flag between rows, so once it is set, every row gets the
            // warning and v_odp becomes false.
            if (v_jest_inwentaryzacj) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol rodzaju inwentaryzacji występuje&w inwentaryzacjach tego roku.&Usuwanie nie możliwe.");
                v_odp = false;
            }

            // The yes/no question is asked only when deletion is possible, with v_odp as the
            // default; the row is deleted only on a yes.
            if (!v_koniec && !v_jest_inwentaryzacj) {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Skasować symbol inwentaryzacji?", v_odp);
                // Odpowiedz is read after Run returns and stored in v_odp, which the update-mode
                // branch in Run checks after calling Update.
                v_odp = ProgiTN_decyzja.Odpowiedz;
            }
        }

        void InitDatabase() {
            tableRodzInw.SetFields("Rok,SyRoInw");
            tableRodzInw.CreateTable();
            // When @SyRoInwMinOption equals 1 the symbol condition is dropped and every symbol of
            // the year matches; otherwise only rows whose SyRoInw equals @SyRoInwMin match.
            tableRodzInw.SetWhereFilter("(Rok = @RokMin) AND ((@SyRoInwMinOption = 1) OR ((SyRoInw = @SyRoInwMin)))");


            // This reads executionControl, so InitDatabase has to run after Run has created the
            // control.
            tableRodzInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRodzInw.GetKey(1, true));
            DataSourcetableRodzInw = tableRodzInw.GetSource();
            if (DataSourcetableRodzInw != null) {
                // The year comes from the grandparent's v0_Rok; RokMax is added as well, although
                // the filter uses only RokMin.
                DataSourcetableRodzInw.AddQuery("RokMin", tableRodzInw.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSourcetableRodzInw.AddQuery("RokMax", tableRodzInw.PrepareRok((decimal) parent.parent.v0_Rok.Rok));


                // The symbol is taken from the parent's own tableRodzInw row and is added through
                // AddOption, unlike the year.
                DataSourcetableRodzInw.AddOption("SyRoInwMin", tableRodzInw.PrepareSyRoInw(parent.tableRodzInw.SyRoInw.SySlownik));
                DataSourcetableRodzInw.AddOption("SyRoInwMax", tableRodzInw.PrepareSyRoInw(parent.tableRodzInw.SyRoInw.SySlownik));
                // The source is queried once here with InitSource; DataInitialize then reads row
                // RowNumber from this result without re-querying.
                DataSourcetableRodzInw.InitSource();
            }
        }

        // end load config

        public virtual void Run() {
            // start main body
            executionControl = new ExecutionControl('M', false, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++) {
                // start of formbody
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableRodzInw.Insert();
                }

                if (executionControl.IsUpdateMode) {
                    tableRodzInw.Update();
                    // In update mode the row is first updated and is then deleted only when v_odp
                    // is true; a no answer keeps the row.
                    if (v_odp) {
                        tableRodzInw.Delete();
                    }
                }

                if (executionControl.IsDeleteMode) {
                    tableRodzInw.Delete();
                }

                // end of formbody 
                executionControl.ApplicationEvents();
            }
            // TaskFinalize comes before Terminate, so the key is queued while the child programs
            // have not yet been terminated.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            // start Terminate of program
            if (TaskSpr_NagInw != null) {
                TaskSpr_NagInw.Terminate();
            }

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }

            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }

            // After the children are terminated and closed, the data source is dropped. A later
            // RowLoadData outside create mode would then find no source and return false.
            CloseForm();
            DataSourcetableRodzInw = null;
            tableRodzInw.ResetIdentity();
        }
        public virtual void CloseForm() {
            // start CloseForm
            if (TaskSpr_NagInw != null) {
                TaskSpr_NagInw.CloseForm();
            }

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }

            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.CloseForm();
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
        }
        //end of main body

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataToLoad;
            // check for end of table query
            dataToLoad = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            // DataInitialize runs before this test, so a row is read even on the pass that ends
            // the loop.
            bool exitFromForm = v_koniec;
            if (dataToLoad && !exitFromForm) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        bool DataInitialize(int RowNumber) {
            // start init query
            if (!executionControl.IsCreateMode) {
                tableRodzInw.ResetIdentity();

                if (DataSourcetableRodzInw == null) {
                    return false;
                } // no data source

                if (!DataSourcetableRodzInw.HasRow(RowNumber)) {
                    return false;
                } // no data row

                DataRowView Row1;
                Row1 = DataSourcetableRodzInw.ReadRow(RowNumber);
                tableRodzInw.ReadIdentity(Row1);

                tableRodzInw.ReadRok(Row1);
                tableRodzInw.ReadSyRoInw(Row1);
            }

            // end init query

            // start read query
            if (executionControl.IsCreateMode) {
                tableRodzInw.ResetIdentity();

                tableRodzInw.Rok.Rok = 0;
                tableRodzInw.SyRoInw.SySlownik = "";
            }


            // end read query
            return true;
        }
        //RowExecute end


        //end of rowloaddata 
        public virtual bool ProcessKeys(bool sendKeyBack) {

            // Forwards keys to the children that take them; ProgPlusiCentr is not among them, and
            // the result is always false.
            if (TaskSpr_NagInw != null) {
                TaskSpr_NagInw.ProcessKeys(sendKeyBack);
            }

            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }

            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
