/*
 * Backs a Windows Forms form with value properties (integer, string and boolean) that set a
 * per-property dirty flag and raise a change callback only when an assignment really changes the
 * stored value. Each integer and boolean value also has a string twin that converts through
 * KMPRuntime's Language helpers, using the fixed mask that a matching Format property returns. The
 * public eventUpdate_ events give outside code add and remove access to private delegate fields,
 * one per value, and the setters invoke those same fields. RegisterUpdateHandlers attaches
 * BindControls to all 35 fields so every real change re-runs it, and UnregisterUpdateHandlers
 * detaches it; each Register call adds one more subscription, so the two belong in pairs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Lang;
using System.ComponentModel;
namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
    public partial class F5_Wpis_LICENCJI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this property into generated
        /// designer code, so its value is set only at run time through the setter below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K28 
        {
            // Returns the backing field directly, with no conversion, so a read never marks the
            // value dirty and never raises an event.
            get
            {
                return this.field_K28;
            }
            set
            {
                // The equality guard makes an assignment of the current value do nothing: no dirty
                // flag and no callback. For example, setting K28 from 0 to 5 stores 5, marks it
                // dirty and raises bq, while a second assignment of 5 changes nothing. The guard
                // also keeps a handler that writes the same value back from raising the callback
                // again.
                if (this.field_K28 != value)
                {
                    this.field_K28 = value;
                    // The flag is only ever set here, never cleared. Setting K28 from 0 to 5 and
                    // then back to 0 leaves it true even though the value matches the start.
                    this.isDirty_K28 = true;
                    // The delegate field is null until some handler has subscribed, through
                    // eventUpdate_K28 or RegisterUpdateHandlers, so the check avoids invoking a
                    // null delegate. The handler gets null as its EventArgs and must not
                    // dereference it.
                    if (bq != null)
                    {
                        bq(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// String view of K28 for text controls: the getter formats the integer with the "###" mask
        /// and the setter parses text with the same mask. The setter assigns through K28 rather
        /// than the field, so the change check, dirty flag and callback all still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K28_String 
        {
            get
            {
                return Language.Str(K28, "###");
            }
            set
            {
                // Parsing goes through Language.ValInt with the mask that FormatK28 also returns;
                // if the parsed number equals the current value, K28's guard makes the assignment
                // a no-op.
                K28 = Language.ValInt(value, "###", null, 0);
            }
        }
        /// <summary>
        /// Returns the same literal mask that K28_String uses, so callers that format or validate
        /// K28 by this property match the conversion; changing one literal without the other would
        /// let them drift apart.
        /// </summary>
        public virtual string FormatK28
        {
            get
            {
                return "###";
            }
        }
        /// <summary>
        /// Same pattern as K28, with its own backing field and dirty flag, and br as the delegate
        /// invoked on a real change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K29 
        {
            get
            {
                return this.field_K29;
            }
            set
            {
                if (this.field_K29 != value)
                {
                    this.field_K29 = value;
                    this.isDirty_K29 = true;
                    // br is the field behind eventUpdate_K29, so subscribers of that event and
                    // BindControls, once registered, run here.
                    if (br != null)
                    {
                        br(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// String twin of K29 with the same mask and the same route through the integer setter, so
        /// text input gets change detection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K29_String 
        {
            get
            {
                return Language.Str(K29, "###");
            }
            set
            {
                K29 = Language.ValInt(value, "###", null, 0);
            }
        }
        public virtual string FormatK29
        {
            get
            {
                return "###";
            }
        }
        /// <summary>
        /// Same pattern as K28 and K29; a real change marks isDirty_K30 and invokes bs, the field
        /// behind eventUpdate_K30.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K30 
        {
            get
            {
                return this.field_K30;
            }
            set
            {
                if (this.field_K30 != value)
                {
                    this.field_K30 = value;
                    this.isDirty_K30 = true;
                    if (bs != null)
                    {
                        bs(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view of K30, formatted and parsed with the "###" mask that FormatK30 returns.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K30_String 
        {
            get
            {
                return Language.Str(K30, "###");
            }
            set
            {
                K30 = Language.ValInt(value, "###", null, 0);
            }
        }
        public virtual string FormatK30
        {
            get
            {
                return "###";
            }
        }
        /// <summary>
        /// Mask for v_POM_Klucz; the setter below passes the same literal to Language.ZeroStr
        /// rather than reading this property, so the two must be kept equal by hand.
        /// </summary>
        public virtual string Formatv_POM_Klucz
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        /// <summary>
        /// String value whose setter normalises input with Language.ZeroStr and the mask before it
        /// compares or stores it, so the stored form can differ from the text that was assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_POM_Klucz 
        {
            get
            {
                return this.field_v_POM_Klucz;
            }
            set
            {
                // The comparison is made on the normalised value, not the raw input, so two inputs
                // that normalise to the same string count as no change. The C# != on strings
                // compares contents, not references.
                if (this.field_v_POM_Klucz != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    // Stores the same normalised form that was just compared, so the stored value
                    // and the change check always agree; ZeroStr runs a second time here rather
                    // than reusing the first result.
                    this.field_v_POM_Klucz = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    // Marks the key dirty on a real change only; like the integer flags, nothing
                    // in this code resets it.
                    this.isDirty_v_POM_Klucz = true;
                    if (bt != null)
                    {
                        bt(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Mask for v_Deszyfr, also repeated as a literal in its setter.
        /// </summary>
        public virtual string Formatv_Deszyfr
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        /// <summary>
        /// Same normalise, compare and store pattern as v_POM_Klucz; a real change marks
        /// isDirty_v_Deszyfr and invokes bu.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_Deszyfr 
        {
            get
            {
                return this.field_v_Deszyfr;
            }
            set
            {
                // Compares the normalised input, so assigning a value that normalises to the
                // current content raises nothing.
                if (this.field_v_Deszyfr != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    this.field_v_Deszyfr = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_Deszyfr = true;
                    if (bu != null)
                    {
                        bu(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Mask for v_TW_KLUCZ, duplicated as a literal in the setter below.
        /// </summary>
        public virtual string Formatv_TW_KLUCZ
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        /// <summary>
        /// Same pattern as the other masked strings; bv, the field behind eventUpdate_v_TW_KLUCZ,
        /// is invoked on a real change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_TW_KLUCZ 
        {
            get
            {
                return this.field_v_TW_KLUCZ;
            }
            set
            {
                // The normalised value is computed once for the comparison and again for storage;
                // both calls use the same input and mask.
                if (this.field_v_TW_KLUCZ != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    this.field_v_TW_KLUCZ = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_TW_KLUCZ = true;
                    if (bv != null)
                    {
                        bv(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Boolean value with the same change guard; only a switch from false to true or back marks
        /// it dirty and invokes bw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_OK_Kod_ 
        {
            get
            {
                return this.field_v_OK_Kod_;
            }
            set
            {
                // Setting the flag to the value it already holds is a no-op, so repeated
                // confirmations raise the callback once at most.
                if (this.field_v_OK_Kod_ != value)
                {
                    this.field_v_OK_Kod_ = value;
                    this.isDirty_v_OK_Kod_ = true;
                    if (bw != null)
                    {
                        bw(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view of the flag, formatted and parsed with the "X" mask through Language.Str and
        /// Language.ValBool.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_OK_Kod__String 
        {
            get
            {
                return Language.Str(v_OK_Kod_, "X");
            }
            set
            {
                // Parses through the boolean setter, so text that parses to the current state
                // changes nothing and raises no callback.
                v_OK_Kod_ = Language.ValBool(value, "X", null, false);
            }
        }
        public virtual string Formatv_OK_Kod_
        {
            get
            {
                return "X";
            }
        }
        /// <summary>
        /// Unlike the other Format properties, this one returns a field, and the setter of v_6_ZN
        /// uses that same field, so the mask reported here always matches the one applied.
        /// </summary>
        public virtual string Formatv_6_ZN
        {
            get
            {
                return format_v_6_ZN;
            }
        }
        /// <summary>
        /// Masked string like the keys above, but normalised with the field-based mask; a real
        /// change invokes bx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_6_ZN 
        {
            get
            {
                return this.field_v_6_ZN;
            }
            set
            {
                // Because the mask is read from a field, changing that field between two
                // assignments can make the same text normalise differently and count as a change.
                if (this.field_v_6_ZN != Language.ZeroStr(value, format_v_6_ZN))
                {
                    this.field_v_6_ZN = Language.ZeroStr(value, format_v_6_ZN);
                    this.isDirty_v_6_ZN = true;
                    if (bx != null)
                    {
                        bx(this, null);
                    }
                }
            }
        }
        /**************************************************/
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K27_String 
        {
            get
            {
                // Text view of K27 with the "###" mask; the integer property it wraps carries the
                // change guard, dirty flag and callback.
                return Language.Str(K27, "###");
            }
            set
            {
                // Assigns through K27's setter, so parsed text takes the same change-check path as
                // a direct integer assignment.
                K27 = Language.ValInt(value, "###", null, 0);
            }
        }
        /**************************************************/
        public event System.EventHandler eventUpdate_K1
        {
            // Synchronized locks on the form instance for each add and remove, so concurrent
            // subscriptions do not lose a delegate. The setters read and invoke the field without
            // taking that lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // ao is the delegate field behind this event; RegisterUpdateHandlers also adds to
                // it directly, skipping this accessor and its lock.
                ao += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ao -= value;
            }
        }
        public event System.EventHandler eventUpdate_K2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ap += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ap -= value;
            }
        }
        public event System.EventHandler eventUpdate_K3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                aq += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                aq -= value;
            }
        }
        public event System.EventHandler eventUpdate_K4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ar += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ar -= value;
            }
        }
        /// <summary>
        /// eventUpdate_K5 maps to at, not the next name in the sequence, so each event's field has
        /// to be read from its own accessor rather than inferred from the order.
        /// </summary>
        public event System.EventHandler eventUpdate_K5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                at += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                at -= value;
            }
        }
        public event System.EventHandler eventUpdate_K6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                au += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                au -= value;
            }
        }
        public event System.EventHandler eventUpdate_K7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                av += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                av -= value;
            }
        }
        public event System.EventHandler eventUpdate_K8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                aw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                aw -= value;
            }
        }
        public event System.EventHandler eventUpdate_K9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ax += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ax -= value;
            }
        }
        public event System.EventHandler eventUpdate_K10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ay += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ay -= value;
            }
        }
        public event System.EventHandler eventUpdate_K11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                az += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                az -= value;
            }
        }
        public event System.EventHandler eventUpdate_K12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ba += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ba -= value;
            }
        }
        public event System.EventHandler eventUpdate_K13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bb += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bb -= value;
            }
        }
        public event System.EventHandler eventUpdate_K14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bc += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bc -= value;
            }
        }
        public event System.EventHandler eventUpdate_K15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bd += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bd -= value;
            }
        }
        public event System.EventHandler eventUpdate_K16
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                be += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                be -= value;
            }
        }
        public event System.EventHandler eventUpdate_K17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bf += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bf -= value;
            }
        }
        public event System.EventHandler eventUpdate_K18
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bg += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bg -= value;
            }
        }
        public event System.EventHandler eventUpdate_K19
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bh += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bh -= value;
            }
        }
        public event System.EventHandler eventUpdate_K20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bi += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bi -= value;
            }
        }
        public event System.EventHandler eventUpdate_K21
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bj += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bj -= value;
            }
        }
        public event System.EventHandler eventUpdate_K22
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bk += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bk -= value;
            }
        }
        public event System.EventHandler eventUpdate_K23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bl += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bl -= value;
            }
        }
        public event System.EventHandler eventUpdate_K24
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bm += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bm -= value;
            }
        }
        public event System.EventHandler eventUpdate_K25
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bn += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bn -= value;
            }
        }
        public event System.EventHandler eventUpdate_K26
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bo += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bo -= value;
            }
        }
        /// <summary>
        /// Backed by bp, the delegate the K27 setter is expected to invoke on a real change.
        /// </summary>
        public event System.EventHandler eventUpdate_K27
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bp += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bp -= value;
            }
        }
        /// <summary>
        /// Backed by bq, the field the K28 setter invokes, so subscribing here gets a callback
        /// after every real change to K28 or K28_String.
        /// </summary>
        public event System.EventHandler eventUpdate_K28
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bq += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bq -= value;
            }
        }
        public event System.EventHandler eventUpdate_K29
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                br += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                br -= value;
            }
        }
        public event System.EventHandler eventUpdate_K30
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bs += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bs -= value;
            }
        }
        /// <summary>
        /// Backed by bt, invoked by the v_POM_Klucz setter after normalisation shows a real change.
        /// </summary>
        public event System.EventHandler eventUpdate_v_POM_Klucz
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bt += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bt -= value;
            }
        }
        public event System.EventHandler eventUpdate_v_Deszyfr
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bu += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bu -= value;
            }
        }
        public event System.EventHandler eventUpdate_v_TW_KLUCZ
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bv += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bv -= value;
            }
        }
        /// <summary>
        /// Backed by bw, invoked when the boolean flag actually flips.
        /// </summary>
        public event System.EventHandler eventUpdate_v_OK_Kod_
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bw -= value;
            }
        }
        /// <summary>
        /// Backed by bx, invoked by the v_6_ZN setter on a real change.
        /// </summary>
        public event System.EventHandler eventUpdate_v_6_ZN
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                bx += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bx -= value;
            }
        }
        /**************************************************/
        private void RegisterUpdateHandlers()
        {
            // After this line ao is no longer null, so the K1 setter's null check passes and the
            // callback runs on its next real change.
            ao += new System.EventHandler(BindControls);
            ap += new System.EventHandler(BindControls);
            aq += new System.EventHandler(BindControls);
            ar += new System.EventHandler(BindControls);
            at += new System.EventHandler(BindControls);
            au += new System.EventHandler(BindControls);
            av += new System.EventHandler(BindControls);
            aw += new System.EventHandler(BindControls);
            ax += new System.EventHandler(BindControls);
            ay += new System.EventHandler(BindControls);
            az += new System.EventHandler(BindControls);
            ba += new System.EventHandler(BindControls);
            bb += new System.EventHandler(BindControls);
            bc += new System.EventHandler(BindControls);
            bd += new System.EventHandler(BindControls);
            be += new System.EventHandler(BindControls);
            bf += new System.EventHandler(BindControls);
            bg += new System.EventHandler(BindControls);
            bh += new System.EventHandler(BindControls);
            bi += new System.EventHandler(BindControls);
            bj += new System.EventHandler(BindControls);
            bk += new System.EventHandler(BindControls);
            bl += new System.EventHandler(BindControls);
            bm += new System.EventHandler(BindControls);
            bn += new System.EventHandler(BindControls);
            bo += new System.EventHandler(BindControls);
            bp += new System.EventHandler(BindControls);
            bq += new System.EventHandler(BindControls);
            br += new System.EventHandler(BindControls);
            bs += new System.EventHandler(BindControls);
            bt += new System.EventHandler(BindControls);
            bu += new System.EventHandler(BindControls);
            bv += new System.EventHandler(BindControls);
            bw += new System.EventHandler(BindControls);
            // Last of the 35 subscriptions, so a change to v_6_ZN also re-runs BindControls once
            // registration is complete.
            bx += new System.EventHandler(BindControls);
        }
        /// <summary>
        /// Removes one BindControls subscription from each of the same 35 fields. A new delegate
        /// for the same method on the same instance compares equal to the one added earlier, so
        /// removal works even though each line builds a new object.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removing a delegate that was never added leaves the field unchanged and does not
            // throw, so calling this without a prior Register is harmless; after one Register and
            // one Unregister, ao holds only handlers added through eventUpdate_K1.
            ao -= new System.EventHandler(BindControls);
            ap -= new System.EventHandler(BindControls);
            aq -= new System.EventHandler(BindControls);
            ar -= new System.EventHandler(BindControls);
            at -= new System.EventHandler(BindControls);
            au -= new System.EventHandler(BindControls);
            av -= new System.EventHandler(BindControls);
            aw -= new System.EventHandler(BindControls);
            ax -= new System.EventHandler(BindControls);
            ay -= new System.EventHandler(BindControls);
            az -= new System.EventHandler(BindControls);
            ba -= new System.EventHandler(BindControls);
            bb -= new System.EventHandler(BindControls);
            bc -= new System.EventHandler(BindControls);
            bd -= new System.EventHandler(BindControls);
            be -= new System.EventHandler(BindControls);
            bf -= new System.EventHandler(BindControls);
            bg -= new System.EventHandler(BindControls);
            bh -= new System.EventHandler(BindControls);
            bi -= new System.EventHandler(BindControls);
            bj -= new System.EventHandler(BindControls);
            bk -= new System.EventHandler(BindControls);
            bl -= new System.EventHandler(BindControls);
            bm -= new System.EventHandler(BindControls);
            bn -= new System.EventHandler(BindControls);
            bo -= new System.EventHandler(BindControls);
            bp -= new System.EventHandler(BindControls);
            bq -= new System.EventHandler(BindControls);
            br -= new System.EventHandler(BindControls);
            bs -= new System.EventHandler(BindControls);
            bt -= new System.EventHandler(BindControls);
            bu -= new System.EventHandler(BindControls);
            bv -= new System.EventHandler(BindControls);
            bw -= new System.EventHandler(BindControls);
            // Once every field has had its subscription removed, the setters still update values
            // and dirty flags but no longer re-run BindControls, unless outside code has
            // subscribed it through the public events.
            bx -= new System.EventHandler(BindControls);
        }
    }
}
