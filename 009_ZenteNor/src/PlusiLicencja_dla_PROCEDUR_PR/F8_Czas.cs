/*
 * Holds the bound state of a Windows Forms dialog as typed values, and reports each change through
 * a per-value event. Every value setter here follows the same order: it compares, stores, marks
 * the value dirty, then raises its event with this form as sender and null arguments. Each string
 * wrapper parses text into its typed property and formats it back, so changes made through text
 * also raise events. RegisterUpdateHandlers points every event at BindControls, so any changed
 * value calls BindControls, and UnregisterUpdateHandlers undoes those subscriptions one for one.
 */
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR {
    using RalsaDex;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Lang;
    using KMPRuntime;
    
    
    public partial class F8_Czas : System.Windows.Forms.Form {

        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this value into generated
        /// initialization code, so it starts from its field value at run time. The property is
        /// virtual: an override that skips the base setter also skips the dirty flag and the im
        /// event.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int K28 {
            get {
                return this.field_K28;
            }
            set {
                // Assigning the current value does nothing. For example, with field_K28 at 5,
                // setting 5 leaves the dirty flag and event untouched, while setting 7 stores 7,
                // marks the value dirty and raises im once.
                if ((this.field_K28 != value)) {
                    this.field_K28 = value;
                    // The flag is set only on a real change, and nothing in these setters resets
                    // it to false.
                    this.isDirty_K28 = true;
                    // The null test is needed because invoking an event delegate with no
                    // subscribers throws a NullReferenceException.
                    if ((this.im != null)) {
                        // Handlers receive null instead of an EventArgs instance, so a handler
                        // that reads e must allow for null.
                        this.im(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// A text view of K28 that keeps no state of its own: reads format K28 and writes parse
        /// into it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string K28_String {
            get {
                // The same "###" mask is passed to Str here and to ValInt in the setter, so
                // formatting and parsing use one mask.
                return KMPRuntime.Lang.Language.Str(this.K28, "###");
            }
            set {
                // The parsed number goes through the K28 setter and not the field, so change
                // detection, the dirty flag and the im event all still apply. Text that parses to
                // the current value raises nothing.
                this.K28 = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0);
            }
        }
        
        /// <summary>
        /// Returns the same mask that K29_String passes to Str and ValInt, so a caller can read the
        /// mask from this property.
        /// </summary>
        public virtual string FormatK29 {
            get {
                return "###";
            }
        }
        
        /// <summary>
        /// Same compare, store, mark dirty and notify order as K28, but this one raises io.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int K29 {
            get {
                return this.field_K29;
            }
            set {
                if ((this.field_K29 != value)) {
                    this.field_K29 = value;
                    this.isDirty_K29 = true;
                    if ((this.io != null)) {
                        this.io(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string K29_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.K29, "###");
            }
            set {
                // Writing through the text view ends in the K29 setter, so io fires only when the
                // parsed number differs from field_K29.
                this.K29 = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0);
            }
        }
        
        /// <summary>
        /// Returns the same mask that K30_String hardcodes.
        /// </summary>
        public virtual string FormatK30 {
            get {
                return "###";
            }
        }
        
        /// <summary>
        /// Same pattern as K28, with its own dirty flag, and it raises ip.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int K30 {
            get {
                return this.field_K30;
            }
            set {
                if ((this.field_K30 != value)) {
                    this.field_K30 = value;
                    this.isDirty_K30 = true;
                    if ((this.ip != null)) {
                        this.ip(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string K30_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.K30, "###");
            }
            set {
                // Parsed text is assigned through the K30 setter, so the same change check
                // applies.
                this.K30 = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0);
            }
        }
        
        /// <summary>
        /// Returns the same mask that the v_POM_Klucz setter passes to ZeroStr.
        /// </summary>
        public virtual string Formatv_POM_Klucz {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        /// <summary>
        /// String value that the setter stores only in the form ZeroStr gives back for the mask.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string v_POM_Klucz {
            get {
                return this.field_v_POM_Klucz;
            }
            set {
                // The comparison is made against the ZeroStr result and not the raw input, so two
                // inputs that ZeroStr maps to the stored string count as no change and raise no iq
                // event.
                if ((this.field_v_POM_Klucz != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))) {
                    // ZeroStr is called again with the same arguments to get the value that is
                    // stored, so the stored string matches the one just compared.
                    this.field_v_POM_Klucz = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_POM_Klucz = true;
                    if ((this.iq != null)) {
                        this.iq(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the same mask that the v_Deszyfr setter hardcodes.
        /// </summary>
        public virtual string Formatv_Deszyfr {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string v_Deszyfr {
            get {
                return this.field_v_Deszyfr;
            }
            set {
                // Same ZeroStr compare then store order as v_POM_Klucz, raising ir on a real
                // change.
                if ((this.field_v_Deszyfr != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))) {
                    this.field_v_Deszyfr = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_Deszyfr = true;
                    if ((this.ir != null)) {
                        this.ir(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the same mask that the v_TW_KLUCZ setter hardcodes.
        /// </summary>
        public virtual string Formatv_TW_KLUCZ {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string v_TW_KLUCZ {
            get {
                return this.field_v_TW_KLUCZ;
            }
            set {
                // Same ZeroStr compare then store order, raising it on a real change.
                if ((this.field_v_TW_KLUCZ != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))) {
                    this.field_v_TW_KLUCZ = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_TW_KLUCZ = true;
                    if ((this.it != null)) {
                        this.it(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the same "X" mask that v_WAR_OK_String passes to Str and ValBool.
        /// </summary>
        public virtual string Formatv_WAR_OK {
            get {
                return "X";
            }
        }
        
        /// <summary>
        /// Boolean value with the same change check, dirty flag and event pattern, raising iu.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_WAR_OK {
            get {
                return this.field_v_WAR_OK;
            }
            set {
                // Assigning the current value does nothing, so toggling from false to true raises
                // iu once, and setting true again raises nothing.
                if ((this.field_v_WAR_OK != value)) {
                    this.field_v_WAR_OK = value;
                    this.isDirty_v_WAR_OK = true;
                    if ((this.iu != null)) {
                        this.iu(this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string v_WAR_OK_String {
            get {
                // The bool is cast to object so that the Str overload taking an object is the one
                // called.
                return KMPRuntime.Lang.Language.Str((object)this.v_WAR_OK, "X");
            }
            set {
                // Parsed text goes through the v_WAR_OK setter, so iu fires only when the
                // resulting bool differs from the stored one.
                this.v_WAR_OK = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
            }
        }
        
        /// <summary>
        /// Each eventUpdate_ event wraps one private delegate field. Synchronized add and remove
        /// accessors lock on this instance, so concurrent subscriptions to any of these events are
        /// serialized against each other.
        /// </summary>
        public event System.EventHandler eventUpdate_K1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate combination builds a new invocation list. Adding the same handler twice
                // makes it run twice per raise.
                this.hk += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removal takes out the last matching entry from the invocation list. Removing a
                // handler that was never added leaves the list unchanged.
                this.hk -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hl += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hl -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hm += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hm -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hn += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hn -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K5 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ho += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ho -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K6 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hp += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hp -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K7 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hq += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hq -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K8 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hr += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hr -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K9 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hs += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hs -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K10 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ht += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ht -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K11 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hu += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hu -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K12 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hv += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hv -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K13 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hw -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K14 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hx += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hx -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K15 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hy += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hy -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K16 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.hz += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.hz -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K17 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ia += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ia -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K18 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ib += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ib -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K19 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ic += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ic -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K20 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.id += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.id -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K21 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ie += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ie -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K22 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ig += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ig -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K23 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ih += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ih -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K24 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ii += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ii -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K25 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ij += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ij -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K26 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ik += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ik -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_K27 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.il += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.il -= value;
            }
        }
        
        /// <summary>
        /// Wraps im, the delegate that the K28 setter raises after a real change.
        /// </summary>
        public event System.EventHandler eventUpdate_K28 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.im += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.im -= value;
            }
        }
        
        /// <summary>
        /// Wraps io, the delegate that the K29 setter raises.
        /// </summary>
        public event System.EventHandler eventUpdate_K29 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.io += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.io -= value;
            }
        }
        
        /// <summary>
        /// Wraps ip, the delegate that the K30 setter raises.
        /// </summary>
        public event System.EventHandler eventUpdate_K30 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ip += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ip -= value;
            }
        }
        
        /// <summary>
        /// Wraps iq, the delegate raised when v_POM_Klucz changes after ZeroStr normalization.
        /// </summary>
        public event System.EventHandler eventUpdate_v_POM_Klucz {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.iq += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.iq -= value;
            }
        }
        
        /// <summary>
        /// Wraps ir, raised by the v_Deszyfr setter.
        /// </summary>
        public event System.EventHandler eventUpdate_v_Deszyfr {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ir += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ir -= value;
            }
        }
        
        /// <summary>
        /// Wraps it, raised by the v_TW_KLUCZ setter.
        /// </summary>
        public event System.EventHandler eventUpdate_v_TW_KLUCZ {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.it += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.it -= value;
            }
        }
        
        /// <summary>
        /// Wraps iu, raised by the v_WAR_OK setter and, through it, by v_WAR_OK_String.
        /// </summary>
        public event System.EventHandler eventUpdate_v_WAR_OK {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.iu += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.iu -= value;
            }
        }
        
        /// <summary>
        /// Subscribes BindControls to every update delegate, so a change to any of these values
        /// calls BindControls with this form as sender. This writes the fields directly, bypassing
        /// the synchronized accessors. Calling it twice adds BindControls twice to each delegate,
        /// and two unregister calls are then needed to clear it.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.hk += new System.EventHandler(this.BindControls);
            this.hl += new System.EventHandler(this.BindControls);
            this.hm += new System.EventHandler(this.BindControls);
            this.hn += new System.EventHandler(this.BindControls);
            this.ho += new System.EventHandler(this.BindControls);
            this.hp += new System.EventHandler(this.BindControls);
            this.hq += new System.EventHandler(this.BindControls);
            this.hr += new System.EventHandler(this.BindControls);
            this.hs += new System.EventHandler(this.BindControls);
            this.ht += new System.EventHandler(this.BindControls);
            this.hu += new System.EventHandler(this.BindControls);
            this.hv += new System.EventHandler(this.BindControls);
            this.hw += new System.EventHandler(this.BindControls);
            this.hx += new System.EventHandler(this.BindControls);
            this.hy += new System.EventHandler(this.BindControls);
            this.hz += new System.EventHandler(this.BindControls);
            this.ia += new System.EventHandler(this.BindControls);
            this.ib += new System.EventHandler(this.BindControls);
            this.ic += new System.EventHandler(this.BindControls);
            this.id += new System.EventHandler(this.BindControls);
            this.ie += new System.EventHandler(this.BindControls);
            this.ig += new System.EventHandler(this.BindControls);
            this.ih += new System.EventHandler(this.BindControls);
            this.ii += new System.EventHandler(this.BindControls);
            this.ij += new System.EventHandler(this.BindControls);
            this.ik += new System.EventHandler(this.BindControls);
            this.il += new System.EventHandler(this.BindControls);
            // From here on, a change to K28 calls BindControls through im.
            this.im += new System.EventHandler(this.BindControls);
            this.io += new System.EventHandler(this.BindControls);
            this.ip += new System.EventHandler(this.BindControls);
            this.iq += new System.EventHandler(this.BindControls);
            this.ir += new System.EventHandler(this.BindControls);
            this.it += new System.EventHandler(this.BindControls);
            // After this line a changed v_WAR_OK, whether set directly or through its string
            // wrapper, also calls BindControls.
            this.iu += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Undoes RegisterUpdateHandlers. Each new EventHandler created here is equal to the one
        /// added earlier because delegates compare by target and method, so exactly one
        /// BindControls entry is removed from each field. It has to run once per registration to
        /// detach fully.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            this.hk -= new System.EventHandler(this.BindControls);
            this.hl -= new System.EventHandler(this.BindControls);
            this.hm -= new System.EventHandler(this.BindControls);
            this.hn -= new System.EventHandler(this.BindControls);
            this.ho -= new System.EventHandler(this.BindControls);
            this.hp -= new System.EventHandler(this.BindControls);
            this.hq -= new System.EventHandler(this.BindControls);
            this.hr -= new System.EventHandler(this.BindControls);
            this.hs -= new System.EventHandler(this.BindControls);
            this.ht -= new System.EventHandler(this.BindControls);
            this.hu -= new System.EventHandler(this.BindControls);
            this.hv -= new System.EventHandler(this.BindControls);
            this.hw -= new System.EventHandler(this.BindControls);
            this.hx -= new System.EventHandler(this.BindControls);
            this.hy -= new System.EventHandler(this.BindControls);
            this.hz -= new System.EventHandler(this.BindControls);
            this.ia -= new System.EventHandler(this.BindControls);
            this.ib -= new System.EventHandler(this.BindControls);
            this.ic -= new System.EventHandler(this.BindControls);
            this.id -= new System.EventHandler(this.BindControls);
            this.ie -= new System.EventHandler(this.BindControls);
            this.ig -= new System.EventHandler(this.BindControls);
            this.ih -= new System.EventHandler(this.BindControls);
            this.ii -= new System.EventHandler(this.BindControls);
            this.ij -= new System.EventHandler(this.BindControls);
            this.ik -= new System.EventHandler(this.BindControls);
            this.il -= new System.EventHandler(this.BindControls);
            this.im -= new System.EventHandler(this.BindControls);
            this.io -= new System.EventHandler(this.BindControls);
            this.ip -= new System.EventHandler(this.BindControls);
            this.iq -= new System.EventHandler(this.BindControls);
            this.ir -= new System.EventHandler(this.BindControls);
            this.it -= new System.EventHandler(this.BindControls);
            // After this line, value setters still mark their dirty flags and raise their events,
            // but BindControls is no longer among the handlers unless it was registered more than
            // once.
            this.iu -= new System.EventHandler(this.BindControls);
        }
    }
}
