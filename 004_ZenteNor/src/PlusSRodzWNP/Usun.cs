/*
 * Runs the removal of one record from the WNP type table (year plus type symbol). Run pushes an
 * ExecutionControl onto the form stack. TaskInitialize checks the modify right and runs the
 * document check task Spr_Dok, then the record-file check task Spr_Kastra, handing each this
 * instance. InitDatabase queries the rows matching the parent list's year and symbol. Each loaded
 * row goes through RowInitialize, which either blocks removal with a message or asks a yes/no
 * question whose answer in v_odp decides the delete. The bool v_koniec is a quit flag that
 * RowLoadData checks before every row.
 */
#pragma warning disable 1591

namespace ZenteNor.PlusSRodzWNP {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using ZenteNor.Const;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    
    public class Usun {
        
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool when v_koniec is converted to or from
        /// text; each of the four flags has its own constant.
        /// </summary>
        private const string format_v_koniec = "X";
        
        private const string format_v_odp = "X";
        
        private const string format_v_dok_ = "X";
        
        private const string format_v_kastra = "X";
        
        /// <summary>
        /// Created in Run; InitDatabase, RowLoadData and DataInitialize dereference it, so they may
        /// only be called after Run has set it.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built by RegisterFields in both constructors; it maps the names "v-koniec", "v-odp",
        /// "v-dok." and "v-kastra", plus the table's Rok and SyRodzWNP, to accessor delegates.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Quit flag: once true, RowLoadData returns false and the row loop in Run stops;
        /// TaskInitialize sets it when the user lacks the modify right.
        /// </summary>
        public bool field_v_koniec;
        
        /// <summary>
        /// Set by the v_koniec setter whenever the value changes, and cleared by ResetDirty after
        /// every row load; the other isDirty fields work the same way for their flags.
        /// </summary>
        public bool isDirty_v_koniec;
        
        /// <summary>
        /// Delete answer: in update mode Run deletes the current row after Update when this is
        /// true; RowInitialize forces it to false when removal is blocked.
        /// </summary>
        public bool field_v_odp;
        
        public bool isDirty_v_odp;
        
        /// <summary>
        /// When true, RowInitialize blocks removal, and TaskInitialize skips running Spr_Kastra.
        /// </summary>
        public bool field_v_dok_;
        
        public bool isDirty_v_dok_;
        
        /// <summary>
        /// When true while v_dok_ is false, RowInitialize shows the second blocking message and
        /// clears v_odp.
        /// </summary>
        public bool field_v_kastra;
        
        public bool isDirty_v_kastra;
        
        /// <summary>
        /// InitDatabase reads parent.parent.v0_Rok.Rok and parent.tableAMRodzWNP.SyRodzWNP, so a
        /// usable parent chain must be set before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Obsluga_wykazu parent;
        
        /// <summary>
        /// This instance's own table object, separate from the parent's tableAMRodzWNP, whose
        /// current SyRodzWNP only feeds the query parameters.
        /// </summary>
        public RalsaDex.TableAMRodzWNP tableAMRodzWNP = new RalsaDex.TableAMRodzWNP();
        
        public KMPRuntime.Database.DataEngine DataSourcetableAMRodzWNP;
        
        /// <summary>
        /// Child tasks created in TaskInitialize. Any earlier instance is terminated before it is
        /// replaced, and Terminate and CloseForm reach both.
        /// </summary>
        public Spr_Kastra TaskSpr_Kastra;
        
        public Spr_Dok TaskSpr_Dok;
        
        /// <summary>
        /// Dialog programs resolved through ClassRepository.Repository on each use; ProcessKeys
        /// forwards keys only to this one and ProgiTN_decyzja.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
        
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        /// <summary>
        /// Delegate behind eventUpdate_v_koniec, invoked by the v_koniec setter with null
        /// EventArgs; null when nobody has subscribed.
        /// </summary>
        private EventHandler handlerUpdate_v_koniec;

        private EventHandler handlerUpdate_v_odp;

        private EventHandler handlerUpdate_v_dok_;

        private EventHandler handlerUpdate_v_kastra;
        
        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run reaches InitDatabase.
        /// </summary>
        public Usun() {
            this.RegisterFields();
        }
        
        public Usun(Obsluga_wykazu parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        public virtual string Formatv_koniec {
            get {
                return format_v_koniec;
            }
        }
        
        /// <summary>
        /// The setter acts only on a real change. Setting false while the field is already false
        /// neither marks the flag dirty nor raises the event. Changing it to true sets
        /// isDirty_v_koniec and calls the handler. The other three flag properties follow the same
        /// pattern.
        /// </summary>
        public virtual bool v_koniec {
            get {
                return this.field_v_koniec;
            }
            set {
                if ((this.field_v_koniec != value)) {
                    this.field_v_koniec = value;
                    this.isDirty_v_koniec = true;
                    if ((this.handlerUpdate_v_koniec != null)) {
                        this.handlerUpdate_v_koniec(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text view of v_koniec: the getter formats with format_v_koniec, and the setter parses
        /// with the same format and assigns through the property, so dirty marking and the event
        /// still happen.
        /// </summary>
        public virtual string v_koniec_String {
            get {
                return Language.Str(this.v_koniec, format_v_koniec);
            }
            set {
                this.v_koniec = Language.ValBool(value, format_v_koniec, null, false);
            }
        }
        
        public virtual string Formatv_odp {
            get {
                return format_v_odp;
            }
        }

        public virtual bool v_odp {
            get {
                return this.field_v_odp;
            }
            set {
                if ((this.field_v_odp != value)) {
                    this.field_v_odp = value;
                    this.isDirty_v_odp = true;
                    if ((this.handlerUpdate_v_odp != null)) {
                        this.handlerUpdate_v_odp(this, null);
                    }
                }
            }
        }
        
        public virtual string v_odp_String {
            get {
                return Language.Str(this.v_odp, format_v_odp);
            }
            set {
                this.v_odp = Language.ValBool(value, format_v_odp, null, false);
            }
        }
        
        public virtual string Formatv_dok_ {
            get {
                return format_v_dok_;
            }
        }

        public virtual bool v_dok_ {
            get {
                return this.field_v_dok_;
            }
            set {
                if ((this.field_v_dok_ != value)) {
                    this.field_v_dok_ = value;
                    this.isDirty_v_dok_ = true;
                    if ((this.handlerUpdate_v_dok_ != null)) {
                        this.handlerUpdate_v_dok_(this, null);
                    }
                }
            }
        }
        
        public virtual string v_dok__String {
            get {
                return Language.Str(this.v_dok_, format_v_dok_);
            }
            set {
                this.v_dok_ = Language.ValBool(value, format_v_dok_, null, false);
            }
        }
        
        public virtual string Formatv_kastra {
            get {
                return format_v_kastra;
            }
        }
        
        public virtual bool v_kastra {
            get {
                return this.field_v_kastra;
            }
            set {
                if ((this.field_v_kastra != value)) {
                    this.field_v_kastra = value;
                    this.isDirty_v_kastra = true;
                    if ((this.handlerUpdate_v_kastra != null)) {
                        this.handlerUpdate_v_kastra(this, null);
                    }
                }
            }
        }
        
        public virtual string v_kastra_String {
            get {
                return Language.Str(this.v_kastra, format_v_kastra);
            }
            set {
                this.v_kastra = Language.ValBool(value, format_v_kastra, null, false);
            }
        }
        
        /// <summary>
        /// Add and remove are Synchronized, which locks on this instance; the setters read and
        /// invoke the handler field without that lock.
        /// </summary>
        public event EventHandler eventUpdate_v_koniec {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_koniec += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_koniec -= value;
            }
        }
        
        public event EventHandler eventUpdate_v_odp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_odp += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_odp -= value;
            }
        }
        
        public event EventHandler eventUpdate_v_dok_ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_dok_ += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_dok_ -= value;
            }
        }
        
        public event EventHandler eventUpdate_v_kastra {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_kastra += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_kastra -= value;
            }
        }
        
        /// <summary>
        /// Each Register call receives a name, bool as the type and four delegates. The first, a
        /// getter, reads the property. The second assigns through the property, which marks the
        /// flag dirty and fires the update event. The third writes the backing field directly and
        /// does neither. The fourth reports the dirty flag. The table's Rok and SyRodzWNP are
        /// registered before the four flags.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            this.tableAMRodzWNP.RegisterRok(this.reflect);
            this.tableAMRodzWNP.RegisterSyRodzWNP(this.reflect);
            this.reflect.Register("v-koniec", null, typeof(bool), new FieldStack.GetValue(delegate () {
                        return this.v_koniec;
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.v_koniec = ((bool)(val));
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.field_v_koniec = ((bool)(val));
                    }), new FieldStack.IsDirty(delegate () {
                        return this.isDirty_v_koniec;
                    }));
            this.reflect.Register("v-odp", null, typeof(bool), new FieldStack.GetValue(delegate () {
                        return this.v_odp;
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.v_odp = ((bool)(val));
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.field_v_odp = ((bool)(val));
                    }), new FieldStack.IsDirty(delegate () {
                        return this.isDirty_v_odp;
                    }));
            this.reflect.Register("v-dok.", null, typeof(bool), new FieldStack.GetValue(delegate () {
                        return this.v_dok_;
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.v_dok_ = ((bool)(val));
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.field_v_dok_ = ((bool)(val));
                    }), new FieldStack.IsDirty(delegate () {
                        return this.isDirty_v_dok_;
                    }));
            this.reflect.Register("v-kastra", null, typeof(bool), new FieldStack.GetValue(delegate () {
                        return this.v_kastra;
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.v_kastra = ((bool)(val));
                    }), new FieldStack.SetValue(delegate (object val) {
                        this.field_v_kastra = ((bool)(val));
                    }), new FieldStack.IsDirty(delegate () {
                        return this.isDirty_v_kastra;
                    }));
        }
        
        /// <summary>
        /// Clears all four flag dirty markers and the table's own ones; RowLoadData calls this on
        /// both its success and failure paths.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_v_koniec = false;
            this.isDirty_v_odp = false;
            this.isDirty_v_dok_ = false;
            this.isDirty_v_kastra = false;
            this.tableAMRodzWNP.ResetDirty();
        }
        
        /// <summary>
        /// Factory used by callers to create an instance bound to its parent list.
        /// </summary>
        public static Usun Provide(Obsluga_wykazu parentControl) {
            return new Usun(parentControl);
        }
        
        /// <summary>
        /// Without ST_MODYWNP the user gets a message, v_koniec becomes true, and both later blocks
        /// are skipped, so no checks run and the row loop ends at once. With the right, a progress
        /// message is shown and Spr_Dok runs. If v_dok_ is still false afterwards, a second
        /// progress message replaces the first and Spr_Kastra runs. With the right and v_dok_ true,
        /// only Spr_Dok runs.
        /// </summary>
        private void TaskInitialize() {
            if ((Users.HasRight(AccessRights.ST_MODYWNP) == false)) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                this.v_koniec = true;
            }
            if ((this.v_koniec == false)) {
                if ((this.ProgPlusiCentr != null)) {
                    this.ProgPlusiCentr.Terminate();
                }
                this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
                this.ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
                if ((this.TaskSpr_Dok != null)) {
                    this.TaskSpr_Dok.Terminate();
                }
                this.TaskSpr_Dok = ZenteNor.PlusSRodzWNP.Spr_Dok.Provide(this);
                this.TaskSpr_Dok.Run();
            }
            // Spr_Dok runs before this test, so any value it leaves in v_dok_ decides whether the
            // record-file check runs.
            if (((this.v_koniec == false) 
                        && (this.v_dok_ == false))) {
                if ((this.ProgPlusiCentr != null)) {
                    this.ProgPlusiCentr.Terminate();
                }
                this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
                this.ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");
                if ((this.TaskSpr_Kastra != null)) {
                    this.TaskSpr_Kastra.Terminate();
                }
                this.TaskSpr_Kastra = ZenteNor.PlusSRodzWNP.Spr_Kastra.Provide(this);
                this.TaskSpr_Kastra.Run();
            }
        }
        
        /// <summary>
        /// Queues the F2 key once the row loop has ended and before Terminate closes the child
        /// programs.
        /// </summary>
        private void TaskFinalize() {
            Keyboard.KeyPut(EventDefs.KeyF2);
        }
        
        /// <summary>
        /// The three branches cover the flag combinations with no overlap. When v_dok_ is true, the
        /// first message is shown and v_odp is cleared. When v_kastra is true and v_dok_ is false,
        /// the second message is shown and v_odp is cleared. When both are false, the yes/no dialog
        /// opens with the current v_odp as its start value, and its Odpowiedz is copied back to
        /// v_odp.
        /// </summary>
        private void RowInitialize() {
            if ((this.v_dok_ == true)) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol rodzaju WNP występuje w dokumentach&źródłowych. Usuwanie niemożliwe.");
                this.v_odp = false;
            }
            if (((this.v_kastra == true) 
                        && (this.v_dok_ == false))) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol rodzaju WNP występuje w katrotece ST/WNP.&Usuwanie niemożliwe.");
                this.v_odp = false;
            }
            if (((this.v_dok_ == false) 
                        && (this.v_kastra == false))) {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Skasować rodzaj WNP?", this.v_odp);
                this.v_odp = this.ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        /// <summary>
        /// Selects only Rok and SyRodzWNP from the rows filtered by year and symbol; parameters are
        /// bound only when GetSource returned a source.
        /// </summary>
        private void InitDatabase() {
            this.tableAMRodzWNP.SetFields("Rok,SyRodzWNP");
            this.tableAMRodzWNP.CreateTable();
            // A row matches when its Rok equals @RokMin and either the @SyRodzWNPMinOption flag is
            // 1 or its SyRodzWNP equals @SyRodzWNPMin. Year and symbol both come from the parent
            // chain.
            this.tableAMRodzWNP.SetWhereFilter("(Rok = @RokMin) AND ((@SyRodzWNPMinOption = 1) OR ((SyRodzWNP = @SyRodzWNPMin)))" +
                    "");
            // A custom sort on the execution control takes precedence; otherwise the table's first
            // key is used.
            this.tableAMRodzWNP.SetOrder(this.executionControl.IsCustomSort? this.executionControl.CustomSort: this.tableAMRodzWNP.GetKey(1, true));
            this.DataSourcetableAMRodzWNP = this.tableAMRodzWNP.GetSource();
            // If GetSource returned null, no parameters are bound and DataInitialize later returns
            // false for every row outside create mode, so the loop does nothing.
            if ((this.DataSourcetableAMRodzWNP != null)) {
                this.DataSourcetableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNP.PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSourcetableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNP.PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSourcetableAMRodzWNP.AddOption("SyRodzWNPMin", this.tableAMRodzWNP.PrepareSyRodzWNP(this.parent.tableAMRodzWNP.SyRodzWNP));
                this.DataSourcetableAMRodzWNP.AddOption("SyRodzWNPMax", this.tableAMRodzWNP.PrepareSyRodzWNP(this.parent.tableAMRodzWNP.SyRodzWNP));
                this.DataSourcetableAMRodzWNP.InitSource();
            }
        }
        
        /// <summary>
        /// TaskInitialize runs before InitDatabase, so a missing right has already set v_koniec
        /// before the first RowLoadData call. Removal from FormStack happens only after Terminate,
        /// and only if nothing in between throws.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', false, false, true, false);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // The loop continues while RowLoadData returns true. It stops when no row exists at
            // RowNumber or when v_koniec has been set.
            for (int RowNumber = 0; (this.RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1)) {
                this.RowInitialize();
                if ((this.executionControl.IsCreateMode == true)) {
                    this.tableAMRodzWNP.Insert();
                }
                // In update mode the row is first written with Update and then deleted if the
                // answer in v_odp is true.
                if ((this.executionControl.IsUpdateMode == true)) {
                    this.tableAMRodzWNP.Update();
                    if ((this.v_odp == true)) {
                        this.tableAMRodzWNP.Delete();
                    }
                }
                if ((this.executionControl.IsDeleteMode == true)) {
                    this.tableAMRodzWNP.Delete();
                }
                // Gives the execution control a chance to process pending application events after
                // each row.
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Terminates each child program that was ever created, then calls CloseForm on them and
        /// drops the data source. The child fields are not cleared, so a later CloseForm still
        /// reaches the same instances.
        /// </summary>
        public virtual void Terminate() {
            if ((this.TaskSpr_Kastra != null)) {
                this.TaskSpr_Kastra.Terminate();
            }
            if ((this.TaskSpr_Dok != null)) {
                this.TaskSpr_Dok.Terminate();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((this.ProgPlusiCentr != null)) {
                this.ProgPlusiCentr.Terminate();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.Terminate();
            }
            this.CloseForm();
            this.DataSourcetableAMRodzWNP = null;
            this.tableAMRodzWNP.ResetIdentity();
        }
        
        /// <summary>
        /// Calls CloseForm on each child that is not null, in the same order Terminate uses.
        /// </summary>
        public virtual void CloseForm() {
            if ((this.TaskSpr_Kastra != null)) {
                this.TaskSpr_Kastra.CloseForm();
            }
            if ((this.TaskSpr_Dok != null)) {
                this.TaskSpr_Dok.CloseForm();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((this.ProgPlusiCentr != null)) {
                this.ProgPlusiCentr.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys are disabled while the row is read and enabled again on both return paths.
        /// CurrentDataRow is set even when the read failed. It returns true only when
        /// DataInitialize succeeded and v_koniec is false. For example, row 0 with a denied right
        /// returns false even though the row exists.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool isQuit = (this.v_koniec == true);
            if (((result == true) 
                        && (isQuit == false))) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode it reads identity, Rok and SyRodzWNP from the source row, returning
        /// false when the source is null or has no row at RowNumber. In create mode it resets the
        /// fields to 0 and "" and always returns true, so only v_koniec can end the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if ((this.executionControl.IsCreateMode == false)) {
                this.tableAMRodzWNP.ResetIdentity();
                if ((this.DataSourcetableAMRodzWNP == null)) {
                    return false;
                }
                if ((this.DataSourcetableAMRodzWNP.HasRow(RowNumber) == false)) {
                    return false;
                }
                DataRowView dataSourceRow = this.DataSourcetableAMRodzWNP.ReadRow(RowNumber);
                this.tableAMRodzWNP.ReadIdentity(dataSourceRow);
                this.tableAMRodzWNP.ReadRok(dataSourceRow);
                this.tableAMRodzWNP.ReadSyRodzWNP(dataSourceRow);
            }
            else {
                this.tableAMRodzWNP.ResetIdentity();
                this.tableAMRodzWNP.Rok = 0;
                this.tableAMRodzWNP.SyRodzWNP = "";
            }
            return true;
        }
        
        /// <summary>
        /// Forwards keys to the message and yes/no dialogs when they exist and always returns
        /// false; the check tasks and the progress program are not given the keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
#pragma warning restore 1591
