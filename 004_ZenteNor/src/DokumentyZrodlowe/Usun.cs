/*
 * Removes the list's current document symbol from the AMSlDok dictionary for the selected year,
 * after a rights check and a user confirmation. TaskInitialize checks the ST_MODYIND right.
 * Without it, a message is shown and v_koniec is set, so RowLoadData stops before any row is
 * processed. With the right, it shows a wait notice and runs SprDok with this object as parent.
 * InitDatabase then selects the symbol. For each row, RowInitialize either refuses, when v_dok is
 * set, or asks for confirmation into v_odp. Run then deletes the row in update mode, and
 * TaskFinalize queues an F2 key after the loop.
 */
namespace ZenteNor.DokumentyZrodlowe
{
    public class Usun
    {
        /// <summary>
        /// These format strings are passed to Language.Str and ValBool for the text forms of the
        /// three flags.
        /// </summary>
        const string format_v_koniec = "X";
        const string format_v_odp = "X";
        const string format_v_dok = "X";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each flag pairs a backing field with a dirty marker. The property setter raises the
        /// marker, and ResetDirty clears it after every row load.
        /// </summary>
        public bool field_v_koniec; public bool isDirty_v_koniec;

        public bool field_v_odp; public bool isDirty_v_odp;

        public bool field_v_dok; public bool isDirty_v_dok;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public DokumentyZrodloweLista parent;
        public KMPRuntime.Database.DataEngine DataSourcetableAMSlDok;
        public ZenteNor.DokumentyZrodlowe.SprDok TaskSprDok;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        // DATA-LINKS
        public RalsaDex.TableAMSlDok tableAMSlDok = new RalsaDex.TableAMSlDok();

        // Constructors
        public Usun() { RegisterFields(); }
        public Usun(DokumentyZrodloweLista parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string Formatv_koniec { get { return format_v_koniec; } }
        public virtual bool v_koniec
        {
            get { return field_v_koniec; }
            set
            {
                // Only a real change marks the flag dirty and raises eventUpdate_v_koniec, with
                // null event args. Assigning the same value again does nothing.
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (eventUpdate_v_koniec != null) { eventUpdate_v_koniec(this, null); }
                }
            }
        }
        /// <summary>
        /// The setter goes through v_koniec, so text input raises the same dirty marker and event.
        /// </summary>
        public virtual string v_koniec_String
        {
            get { return KMPRuntime.Lang.Language.Str(v_koniec, format_v_koniec); }
            set { v_koniec = KMPRuntime.Lang.Language.ValBool(value, format_v_koniec, null); }
        }

        public virtual string Formatv_odp { get { return format_v_odp; } }
        public virtual bool v_odp
        {
            get { return field_v_odp; }
            set
            {
                // Follows the same change-only rule as v_koniec: a change sets isDirty_v_odp and
                // raises eventUpdate_v_odp.
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (eventUpdate_v_odp != null) { eventUpdate_v_odp(this, null); }
                }
            }
        }
        public virtual string v_odp_String
        {
            get { return KMPRuntime.Lang.Language.Str(v_odp, format_v_odp); }
            set { v_odp = KMPRuntime.Lang.Language.ValBool(value, format_v_odp, null); }
        }

        public virtual string Formatv_dok { get { return format_v_dok; } }
        public virtual bool v_dok
        {
            get { return field_v_dok; }
            set
            {
                // Follows the same change-only rule: a change sets isDirty_v_dok and raises
                // eventUpdate_v_dok.
                if (field_v_dok != value)
                {
                    field_v_dok = value;
                    isDirty_v_dok = true;
                    if (eventUpdate_v_dok != null) { eventUpdate_v_dok(this, null); }
                }
            }
        }
        public virtual string v_dok_String
        {
            get { return KMPRuntime.Lang.Language.Str(v_dok, format_v_dok); }
            set { v_dok = KMPRuntime.Lang.Language.ValBool(value, format_v_dok, null); }
        }

        public event System.EventHandler eventUpdate_v_koniec;
        public event System.EventHandler eventUpdate_v_odp;
        public event System.EventHandler eventUpdate_v_dok;


        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMSlDok.RegisterRok(reflect);
            tableAMSlDok.RegisterSyDok(reflect);
            // Each registration gives the field stack four things. These are a getter, a setter
            // through the property that marks the flag dirty and raises the event, a second setter
            // that writes the backing field with neither, and the dirty test.
            reflect.Register("v_koniec", null, typeof(bool), delegate () { return v_koniec; }, delegate (object val) { v_koniec = (bool)val; }, delegate (object val) { field_v_koniec = (bool)val; }, delegate () { return isDirty_v_koniec; });
            reflect.Register("v_odp", null, typeof(bool), delegate () { return v_odp; }, delegate (object val) { v_odp = (bool)val; }, delegate (object val) { field_v_odp = (bool)val; }, delegate () { return isDirty_v_odp; });
            reflect.Register("v_dok", null, typeof(bool), delegate () { return v_dok; }, delegate (object val) { v_dok = (bool)val; }, delegate (object val) { field_v_dok = (bool)val; }, delegate () { return isDirty_v_dok; });
        }
        private void ResetDirty()
        {
            isDirty_v_koniec = false;
            isDirty_v_odp = false;
            isDirty_v_dok = false;
            tableAMSlDok.ResetDirty();
        }
        public static Usun Provide(DokumentyZrodloweLista parentControl) { return new Usun(parentControl); }

        private void TaskInitialize()
        {
            // Without the right, InitDatabase still runs, but the first RowLoadData call returns
            // false because v_koniec is set.
            if (!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYIND))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_koniec = true;
            }

            if (!v_koniec)
            {
                // Any earlier instance is terminated before a new one is provided.
                if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
                ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
                ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
                if (TaskSprDok != null) { TaskSprDok.Terminate(); }
                // SprDok receives this object as its parent. RowInitialize depends on v_dok, which
                // this class never assigns itself.
                TaskSprDok = SprDok.Provide(this);
                TaskSprDok.Run();
            }
        }
        private void TaskFinalize()
        {
            // Puts F2 into the keyboard queue after the row loop ends and before Terminate closes
            // the sub-programs.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyF2);
        }

        private void RowInitialize()
        {
            // The symbol is used by a posted operation, so deletion is refused. v_odp is forced to
            // false so that the update branch in Run does not delete.
            if (v_dok == true)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Dokumentem zaksięgowano operację&Usuwanie niemożliwe.");
                v_odp = false;
            }

            // This is the complement of the test above. The current v_odp is passed in with the
            // question, and the user's answer then replaces it.
            if (v_dok != true)
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Skasować symbol dokumentu", v_odp);

                v_odp = ProgiTN_decyzja.Odpowiedz;

            }
        }



        // Database section
        private void InitDatabase()
        {
            tableAMSlDok.SetFields("Rok,SyDok");
            tableAMSlDok.CreateTable();
            // The SyDok test is bypassed when @SyDokMinOption equals 1. Otherwise only one symbol
            // for the year is selected.
            tableAMSlDok.SetWhereFilter("(Rok = @RokMin) AND ((@SyDokMinOption = 1) OR ((SyDok = @SyDokMin)))");
            // A custom sort from the execution control takes precedence over key 1.
            tableAMSlDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSlDok.GetKey(1, true));
            DataSourcetableAMSlDok = tableAMSlDok.GetSource();

            if (DataSourcetableAMSlDok != null)
            {
                DataSourcetableAMSlDok.AddQuery("RokMin", tableAMSlDok.PrepareRok(parent.parent.v0_Rok));
                DataSourcetableAMSlDok.AddQuery("RokMax", tableAMSlDok.PrepareRok(parent.parent.v0_Rok));
                // The symbol is taken from the list's current row, parent.tableAMSlDok.SyDok. It
                // goes through AddOption, while the year goes through AddQuery.
                DataSourcetableAMSlDok.AddOption("SyDokMin", tableAMSlDok.PrepareSyDok(parent.tableAMSlDok.SyDok));
                DataSourcetableAMSlDok.AddOption("SyDokMax", tableAMSlDok.PrepareSyDok(parent.tableAMSlDok.SyDok));
                // The source is initialised once here. DataInitialize then indexes it by RowNumber
                // and does not re-query.
                DataSourcetableAMSlDok.InitSource();
            }

        }



        // Public methods
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', false, false, true, false);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();

            int RowCounter = 0;
            while (RowLoadData(RowCounter))
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableAMSlDok.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    // Update is issued first. The row is then deleted only if the user confirmed;
                    // with v_odp false it is just updated.
                    tableAMSlDok.Update();
                    if (v_odp)
                    {
                        tableAMSlDok.Delete();
                    }
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSlDok.Delete();
                }
                executionControl.ApplicationEvents();
                RowCounter++;
            }

            // F2 is queued while the sub-programs are still alive; Terminate follows, and the
            // control leaves the form stack last.
            TaskFinalize();
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);

        }

        public virtual void Terminate()
        {
            // Sub-programs are terminated first, and CloseForm then calls CloseForm on the same
            // instances. The null checks cover programs that were never provided, such as SprDok
            // when the right was missing.
            if (TaskSprDok != null) { TaskSprDok.Terminate(); }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }
            if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
            if (ProgiTN_decyzja != null) { ProgiTN_decyzja.Terminate(); }
            CloseForm();
            DataSourcetableAMSlDok = null;
            tableAMSlDok.ResetIdentity();

        }

        public virtual void CloseForm()
        {
            if (TaskSprDok != null) { TaskSprDok.CloseForm(); }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }
            if (ProgPlusiCentr != null) { ProgPlusiCentr.CloseForm(); }
            if (ProgiTN_decyzja != null) { ProgiTN_decyzja.CloseForm(); }
        }


        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool result;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // The loop stops when v_koniec is set, even if a row loaded. Dirty markers are reset
            // on both paths.
            bool t = v_koniec;
            if (result && !t)
            {

                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();




            executionControl.DisableKeys = false;

            return false;
        }

        private bool DataInitialize(int RowNumber)
        {

            // Outside create mode, a missing source or an index past the end returns false, which
            // ends Run's loop. For example, with one matching symbol, row 0 loads and row 1 stops
            // the loop.
            if (!(executionControl.IsCreateMode))
            {
                tableAMSlDok.ResetIdentity();
                if (DataSourcetableAMSlDok == null) return false; if (!DataSourcetableAMSlDok.HasRow(RowNumber)) return false;
                System.Data.DataRowView SliceDataRow = DataSourcetableAMSlDok.ReadRow(RowNumber);
                tableAMSlDok.ReadIdentity(SliceDataRow);
                tableAMSlDok.ReadRok(SliceDataRow);
                tableAMSlDok.ReadSyDok(SliceDataRow);
            }
            else
            {
                // In create mode a blank row (Rok 0, empty SyDok) is returned for every RowNumber,
                // so only v_koniec can end the loop.
                tableAMSlDok.ResetIdentity();
                tableAMSlDok.Rok = 0;
                tableAMSlDok.SyDok = "";
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go only to the message and decision programs, not to the wait notice or SprDok.
            // The result is always false.
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
            if (ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
            return false;
        }
    }
}
