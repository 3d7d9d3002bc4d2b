/*
 * Holds the data state of the Wydruk form as properties: seven change-tracked strings, six
 * constant format strings, one change-tracked bool with a text view, six DataLinia_wydruku
 * objects, and sixty DataS_Kwota objects in six groups of ten. Every setter follows one pattern.
 * It works out the new value and compares it with the stored field. Only on a real change does it
 * store the value, raise the matching isDirty_ flag and call the matching handlerUpdate_ delegate
 * with the form as sender. The object-valued properties have no setters and return their data_
 * fields. Seven public EventHandler events are declared at the end.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using RalsaDex;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
    public partial class Wydruk: Form
    {
        #region v_N_2
        /// <summary>
        /// The Hidden attribute stops the WinForms designer from writing this property into
        /// generated initialization code, so its value comes only from assignments made while the
        /// program runs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_2
        {
            // Returns the stored field unchanged. Normalization happens only in the setter, so
            // this returns whatever the setter last stored.
            get
            {
                return field_v_N_2;
            }
            
            // The order of steps is compare, store, flag, notify. The flag and the handler run
            // only when the normalized value differs from the stored one.
            set
            {
                // The incoming value is passed through Language.ZeroStr with a fixed format string
                // before the comparison, so the test is against the normalized text, not the raw
                // argument. String != in C# compares contents. For example, if "A" is stored and
                // the value normalizes to "A", nothing happens. If it normalizes to "B", the block
                // runs once.
                if (field_v_N_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    // ZeroStr is called a second time with the same arguments, so the stored text
                    // is the same normalized result the comparison used.
                    field_v_N_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    // This setter only ever sets the dirty flag to true and has no path that
                    // clears it. Once any change has been stored, the flag stays raised until
                    // other code resets it.
                    isDirty_v_N_2 = true;

                    // The null check is needed because a handler may not be attached, and invoking
                    // a null delegate throws NullReferenceException.
                    if (handlerUpdate_v_N_2 != null)
                    {
                        // The field is already updated, so a handler that reads v_N_2 sees the new
                        // value. The EventArgs argument is null, so handlers must not dereference
                        // it.
                        handlerUpdate_v_N_2(this, null);
                    }
                }
            }
        }
        #endregion v_N_2

        #region Formatv_N_3
        /// <summary>
        /// Returns the same literal on every call. There is no backing field or setter, so the
        /// value can change only through an override, since the property is virtual.
        /// </summary>
        public virtual string Formatv_N_3
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_3
        
        #region v_N_3
        /// <summary>
        /// Same pattern as v_N_2: ZeroStr normalization, a contents comparison, then the field,
        /// isDirty_v_N_3 and handlerUpdate_v_N_3 in that order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_3
        {
            get
            {
                return field_v_N_3;
            }
            
            set
            {
                // Assigning the same text twice calls handlerUpdate_v_N_3 at most once, on the
                // first assignment that changes the stored value. A second identical assignment
                // fails this test.
                if (field_v_N_3 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_N_3 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    // The dirty flag is raised before the handler runs, so a handler that checks
                    // isDirty_v_N_3 already sees it set.
                    isDirty_v_N_3 = true;

                    if (handlerUpdate_v_N_3 != null)
                    {
                        // The EventArgs argument is null here as well, so subscribers should rely
                        // only on the sender, which is this form.
                        handlerUpdate_v_N_3(this, null);
                    }
                }
            }
        }
        #endregion v_N_3

        #region Formatv_N_4
        /// <summary>
        /// A constant literal with no setter, like the other literal Format properties. A subclass
        /// can only change it by overriding.
        /// </summary>
        public virtual string Formatv_N_4
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_4
        
        #region v_N_4
        /// <summary>
        /// Same change-tracked string pattern. A change stores the normalized text in field_v_N_4,
        /// sets isDirty_v_N_4 and then calls handlerUpdate_v_N_4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_4
        {
            get
            {
                return field_v_N_4;
            }
            
            set
            {
                // A value that normalizes to the text already stored leaves the field, the flag
                // and the handler untouched.
                if (field_v_N_4 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_N_4 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_N_4 = true;

                    if (handlerUpdate_v_N_4 != null)
                    {
                        // The handler runs synchronously inside the setter, so any exception it
                        // throws reaches the caller after the field and dirty flag have already
                        // changed.
                        handlerUpdate_v_N_4(this, null);
                    }
                }
            }
        }
        #endregion v_N_4

        #region Formatv_N_Ramka_srodek
        /// <summary>
        /// Returns a fixed literal on every call and has no backing field. It is virtual, so a
        /// subclass may return something else.
        /// </summary>
        public virtual string Formatv_N_Ramka_srodek
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_Ramka_srodek
        
        #region v_N_Ramka_srodek
        /// <summary>
        /// Change-tracked string following the same normalize, compare, store, flag, notify
        /// sequence as the other v_N_ properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_Ramka_srodek
        {
            get
            {
                return field_v_N_Ramka_srodek;
            }
            
            set
            {
                // The comparison uses the ZeroStr result, so two different raw inputs that
                // normalize to the same text count as no change.
                if (field_v_N_Ramka_srodek != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_N_Ramka_srodek = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_N_Ramka_srodek = true;

                    if (handlerUpdate_v_N_Ramka_srodek != null)
                    {
                        // Called with this form as sender and null EventArgs, only after
                        // field_v_N_Ramka_srodek holds the new text.
                        handlerUpdate_v_N_Ramka_srodek(this, null);
                    }
                }
            }
        }
        #endregion v_N_Ramka_srodek

        #region Formatv_N_Ramka_gora_cyfer
        /// <summary>
        /// A constant literal with no setter. Reading it has no side effects and always gives the
        /// same text.
        /// </summary>
        public virtual string Formatv_N_Ramka_gora_cyfer
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_Ramka_gora_cyfer
        
        #region v_N_Ramka_gora_cyfer
        /// <summary>
        /// Same change-tracked pattern. The handler and dirty flag for this property are
        /// isDirty_v_N_Ramka_gora_cyfer and handlerUpdate_v_N_Ramka_gora_cyfer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_Ramka_gora_cyfer
        {
            get
            {
                return field_v_N_Ramka_gora_cyfer;
            }
            
            set
            {
                if (field_v_N_Ramka_gora_cyfer != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    // The stored value is the normalized result, not the raw argument, so reading
                    // the getter right after a set may return text that differs from what was
                    // passed in.
                    field_v_N_Ramka_gora_cyfer = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_N_Ramka_gora_cyfer = true;

                    if (handlerUpdate_v_N_Ramka_gora_cyfer != null)
                    {
                        handlerUpdate_v_N_Ramka_gora_cyfer(this, null);
                    }
                }
            }
        }
        #endregion v_N_Ramka_gora_cyfer

        #region Formatv_N_Cyferki
        /// <summary>
        /// A constant literal with no setter, read the same way as the other Format properties.
        /// </summary>
        public virtual string Formatv_N_Cyferki
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_Cyferki
        
        #region v_N_Cyferki
        /// <summary>
        /// Change-tracked string. A change updates field_v_N_Cyferki, raises isDirty_v_N_Cyferki
        /// and calls handlerUpdate_v_N_Cyferki, in that order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_Cyferki
        {
            get
            {
                return field_v_N_Cyferki;
            }
            
            set
            {
                // Repeated assignments of equivalent text do nothing after the first, so the
                // handler never fires for a value that is already stored.
                if (field_v_N_Cyferki != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_N_Cyferki = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_N_Cyferki = true;

                    if (handlerUpdate_v_N_Cyferki != null)
                    {
                        handlerUpdate_v_N_Cyferki(this, null);
                    }
                }
            }
        }
        #endregion v_N_Cyferki

        #region Formatv_N_Ramka_dol
        /// <summary>
        /// A constant literal with no setter, like the other literal Format properties.
        /// </summary>
        public virtual string Formatv_N_Ramka_dol
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }
        #endregion Formatv_N_Ramka_dol
        
        #region v_N_Ramka_dol
        /// <summary>
        /// Last of the seven change-tracked strings, with the same normalize, compare, store, flag,
        /// notify sequence.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_N_Ramka_dol
        {
            get
            {
                return field_v_N_Ramka_dol;
            }
            
            set
            {
                if (field_v_N_Ramka_dol != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_N_Ramka_dol = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_N_Ramka_dol = true;

                    if (handlerUpdate_v_N_Ramka_dol != null)
                    {
                        // The handler gets null EventArgs and runs after both the field and
                        // isDirty_v_N_Ramka_dol are updated.
                        handlerUpdate_v_N_Ramka_dol(this, null);
                    }
                }
            }
        }
        #endregion v_N_Ramka_dol

        #region v_Ramka_Top
        /// <summary>
        /// Getter-only: it returns data_v_Ramka_Top, and no setter exists. Outside code cannot swap
        /// which object this property refers to and can only work with the object it returns. No
        /// dirty flag or handler is involved.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Top
        {
            get
            {
                return data_v_Ramka_Top;
            }
        }
        #endregion v_Ramka_Top
        #region v_Ramka_Tresc
        /// <summary>
        /// Same getter-only access to data_v_Ramka_Tresc. Which object is held is decided only by
        /// code in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Tresc
        {
            get
            {
                return data_v_Ramka_Tresc;
            }
        }
        #endregion v_Ramka_Tresc
        #region v_Ramka_Bottom
        /// <summary>
        /// Getter-only access to data_v_Ramka_Bottom, with no change tracking.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Bottom
        {
            get
            {
                return data_v_Ramka_Bottom;
            }
        }
        #endregion v_Ramka_Bottom
        #region v_Ramka_Top_1
        /// <summary>
        /// First of a second set of three DataLinia_wydruku properties with the _1 suffix,
        /// mirroring Top, Tresc and Bottom above. Each returns its own data_ field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Top_1
        {
            get
            {
                return data_v_Ramka_Top_1;
            }
        }
        #endregion v_Ramka_Top_1
        #region v_Ramka_Tresc_1
        /// <summary>
        /// Getter-only access to data_v_Ramka_Tresc_1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Tresc_1
        {
            get
            {
                return data_v_Ramka_Tresc_1;
            }
        }
        #endregion v_Ramka_Tresc_1
        #region v_Ramka_Bottom_1
        /// <summary>
        /// Getter-only access to data_v_Ramka_Bottom_1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_Ramka_Bottom_1
        {
            get
            {
                return data_v_Ramka_Bottom_1;
            }
        }
        #endregion v_Ramka_Bottom_1
        
        #region v_SV_WP_KRST
        /// <summary>
        /// First of sixty getter-only DataS_Kwota properties, each returning its data_ field with
        /// no tracking. Each of the six suffix groups has ten members: WP, UmNar, and _mc/_rok
        /// pairs of four further names. The region labels use a v_SV_ prefix while the members are
        /// v_S_, so a search by region label and a search by member name need different strings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_KRST
        {
            get
            {
                return data_v_S_WP_KRST;
            }
        }
        #endregion v_SV_WP_KRST
        #region v_SV_UmNar_KRST
        /// <summary>
        /// Getter-only access to data_v_S_UmNar_KRST.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_KRST
        {
            get
            {
                return data_v_S_UmNar_KRST;
            }
        }
        #endregion v_SV_UmNar_KRST
        #region v_SV_UmBiez_mc_KRST
        /// <summary>
        /// The _mc member of a pair. Its _rok partner follows in the next region, and the same
        /// pairing repeats for AmBil, AmPod and AmNKUP.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_mc_KRST
        {
            get
            {
                return data_v_S_UmBiez_mc_KRST;
            }
        }
        #endregion v_SV_UmBiez_mc_KRST
        #region v_SV_UmBiez_rok_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_rok_KRST
        {
            get
            {
                return data_v_S_UmBiez_rok_KRST;
            }
        }
        #endregion v_SV_UmBiez_rok_KRST
        #region v_SV_AmBil_mc_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_KRST
        {
            get
            {
                return data_v_S_AmBil_mc_KRST;
            }
        }
        #endregion v_SV_AmBil_mc_KRST
        #region v_SV_AmBil_rok_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rok_KRST
        {
            get
            {
                return data_v_S_AmBil_rok_KRST;
            }
        }
        #endregion v_SV_AmBil_rok_KRST
        #region v_SV_AmPod_mc_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_KRST
        {
            get
            {
                return data_v_S_AmPod_mc_KRST;
            }
        }
        #endregion v_SV_AmPod_mc_KRST
        #region v_SV_AmPod_rok_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rok_KRST
        {
            get
            {
                return data_v_S_AmPod_rok_KRST;
            }
        }
        #endregion v_SV_AmPod_rok_KRST
        #region v_SV_AmNKUP_mc_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_KRST
        {
            get
            {
                return data_v_S_AmNKUP_mc_KRST;
            }
        }
        #endregion v_SV_AmNKUP_mc_KRST
        #region v_SV_AmNKUP_rok_KRST
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rok_KRST
        {
            get
            {
                return data_v_S_AmNKUP_rok_KRST;
            }
        }
        #endregion v_SV_AmNKUP_rok_KRST
        #region v_SV_WP_PodGrp
        /// <summary>
        /// Start of the PodGrp group of ten. Four of its _rok members are spelled rokPodGrp with no
        /// underscore (UmBiez, AmBil, AmPod, AmNKUP), while the _mc members keep _mc_PodGrp. Code
        /// that refers to them must use those exact names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_PodGrp
        {
            get
            {
                return data_v_S_WP_PodGrp;
            }
        }
        #endregion v_SV_WP_PodGrp
        #region v_SV_UmNar_PodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_PodGrp
        {
            get
            {
                return data_v_S_UmNar_PodGrp;
            }
        }
        #endregion v_SV_UmNar_PodGrp
        #region v_SV_UmBiez_mc_PodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_mc_PodGrp
        {
            get
            {
                return data_v_S_UmBiez_mc_PodGrp;
            }
        }
        #endregion v_SV_UmBiez_mc_PodGrp
        #region v_SV_UmBiez_rokPodGrp
        /// <summary>
        /// Spelled v_S_UmBiez_rokPodGrp, without the underscore used before the suffix in the other
        /// groups.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_rokPodGrp
        {
            get
            {
                return data_v_S_UmBiez_rokPodGrp;
            }
        }
        #endregion v_SV_UmBiez_rokPodGrp
        #region v_SV_AmBil_mc_PodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_PodGrp
        {
            get
            {
                return data_v_S_AmBil_mc_PodGrp;
            }
        }
        #endregion v_SV_AmBil_mc_PodGrp
        #region v_SV_AmBil_rokPodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rokPodGrp
        {
            get
            {
                return data_v_S_AmBil_rokPodGrp;
            }
        }
        #endregion v_SV_AmBil_rokPodGrp
        #region v_SV_AmPod_mc_PodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_PodGrp
        {
            get
            {
                return data_v_S_AmPod_mc_PodGrp;
            }
        }
        #endregion v_SV_AmPod_mc_PodGrp
        #region v_SV_AmPod_rokPodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rokPodGrp
        {
            get
            {
                return data_v_S_AmPod_rokPodGrp;
            }
        }
        #endregion v_SV_AmPod_rokPodGrp
        #region v_SV_AmNKUP_mc_PodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_PodGrp
        {
            get
            {
                return data_v_S_AmNKUP_mc_PodGrp;
            }
        }
        #endregion v_SV_AmNKUP_mc_PodGrp
        #region v_SV_AmNKUP_rokPodGrp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rokPodGrp
        {
            get
            {
                return data_v_S_AmNKUP_rokPodGrp;
            }
        }
        #endregion v_SV_AmNKUP_rokPodGrp
        #region v_SV_WP_Grp
        /// <summary>
        /// Start of the Grp group of ten, with the same member order as KRST, all getter-only over
        /// data_ fields.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Grp
        {
            get
            {
                return data_v_S_WP_Grp;
            }
        }
        #endregion v_SV_WP_Grp
        #region v_SV_UmNar_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_Grp
        {
            get
            {
                return data_v_S_UmNar_Grp;
            }
        }
        #endregion v_SV_UmNar_Grp
        #region v_SV_UmBiez_mc_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_mc_Grp
        {
            get
            {
                return data_v_S_UmBiez_mc_Grp;
            }
        }
        #endregion v_SV_UmBiez_mc_Grp
        #region v_SV_UmBiez_rok_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_rok_Grp
        {
            get
            {
                return data_v_S_UmBiez_rok_Grp;
            }
        }
        #endregion v_SV_UmBiez_rok_Grp
        #region v_SV_AmBil_mc_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_Grp
        {
            get
            {
                return data_v_S_AmBil_mc_Grp;
            }
        }
        #endregion v_SV_AmBil_mc_Grp
        #region v_SV_AmBil_rok_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rok_Grp
        {
            get
            {
                return data_v_S_AmBil_rok_Grp;
            }
        }
        #endregion v_SV_AmBil_rok_Grp
        #region v_SV_AmPod_mc_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_Grp
        {
            get
            {
                return data_v_S_AmPod_mc_Grp;
            }
        }
        #endregion v_SV_AmPod_mc_Grp
        #region v_SV_AmPod_rok_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rok_Grp
        {
            get
            {
                return data_v_S_AmPod_rok_Grp;
            }
        }
        #endregion v_SV_AmPod_rok_Grp
        #region v_SV_AmNKUP_mc_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_Grp
        {
            get
            {
                return data_v_S_AmNKUP_mc_Grp;
            }
        }
        #endregion v_SV_AmNKUP_mc_Grp
        #region v_SV_AmNKUP_rok_Grp
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rok_Grp
        {
            get
            {
                return data_v_S_AmNKUP_rok_Grp;
            }
        }
        #endregion v_SV_AmNKUP_rok_Grp
        #region v_SV_WP_Stan
        /// <summary>
        /// Start of the Stan group of ten, with the same member order and getter-only access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Stan
        {
            get
            {
                return data_v_S_WP_Stan;
            }
        }
        #endregion v_SV_WP_Stan
        #region v_SV_UmNar_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_Stan
        {
            get
            {
                return data_v_S_UmNar_Stan;
            }
        }
        #endregion v_SV_UmNar_Stan
        #region v_SV_UmBiez_mc_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_mc_Stan
        {
            get
            {
                return data_v_S_UmBiez_mc_Stan;
            }
        }
        #endregion v_SV_UmBiez_mc_Stan
        #region v_SV_UmBiez_rok_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_rok_Stan
        {
            get
            {
                return data_v_S_UmBiez_rok_Stan;
            }
        }
        #endregion v_SV_UmBiez_rok_Stan
        #region v_SV_AmBil_mc_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_Stan
        {
            get
            {
                return data_v_S_AmBil_mc_Stan;
            }
        }
        #endregion v_SV_AmBil_mc_Stan
        #region v_SV_AmBil_rok_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rok_Stan
        {
            get
            {
                return data_v_S_AmBil_rok_Stan;
            }
        }
        #endregion v_SV_AmBil_rok_Stan
        #region v_SV_AmPod_mc_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_Stan
        {
            get
            {
                return data_v_S_AmPod_mc_Stan;
            }
        }
        #endregion v_SV_AmPod_mc_Stan
        #region v_SV_AmPod_rok_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rok_Stan
        {
            get
            {
                return data_v_S_AmPod_rok_Stan;
            }
        }
        #endregion v_SV_AmPod_rok_Stan
        #region v_SV_AmNKUP_mc_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_Stan
        {
            get
            {
                return data_v_S_AmNKUP_mc_Stan;
            }
        }
        #endregion v_SV_AmNKUP_mc_Stan
        #region v_SV_AmNKUP_rok_Stan
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rok_Stan
        {
            get
            {
                return data_v_S_AmNKUP_rok_Stan;
            }
        }
        #endregion v_SV_AmNKUP_rok_Stan
        #region v_SV_WP_Zakl
        /// <summary>
        /// Start of the Zakl group of ten. It follows the same layout with WP and UmNar first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Zakl
        {
            get
            {
                return data_v_S_WP_Zakl;
            }
        }
        #endregion v_SV_WP_Zakl
        #region v_SV_UmNar_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_Zakl
        {
            get
            {
                return data_v_S_UmNar_Zakl;
            }
        }
        #endregion v_SV_UmNar_Zakl
        #region v_SV_AmBiez_mc_Zakl
        /// <summary>
        /// In the Zakl group the third and fourth members are named AmBiez (_mc and _rok), where
        /// the other groups use UmBiez in that position. Code that matches members across groups by
        /// name must use AmBiez here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBiez_mc_Zakl
        {
            get
            {
                return data_v_S_AmBiez_mc_Zakl;
            }
        }
        #endregion v_SV_AmBiez_mc_Zakl
        #region v_SV_AmBiez_rok_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBiez_rok_Zakl
        {
            get
            {
                return data_v_S_AmBiez_rok_Zakl;
            }
        }
        #endregion v_SV_AmBiez_rok_Zakl
        #region v_SV_AmBil_mc_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_Zakl
        {
            get
            {
                return data_v_S_AmBil_mc_Zakl;
            }
        }
        #endregion v_SV_AmBil_mc_Zakl
        #region v_SV_AmBil_rok_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rok_Zakl
        {
            get
            {
                return data_v_S_AmBil_rok_Zakl;
            }
        }
        #endregion v_SV_AmBil_rok_Zakl
        #region v_SV_AmPod_mc_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_Zakl
        {
            get
            {
                return data_v_S_AmPod_mc_Zakl;
            }
        }
        #endregion v_SV_AmPod_mc_Zakl
        #region v_SV_AmPod_rok_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rok_Zakl
        {
            get
            {
                return data_v_S_AmPod_rok_Zakl;
            }
        }
        #endregion v_SV_AmPod_rok_Zakl
        #region v_SV_AmNKUP_mc_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_Zakl
        {
            get
            {
                return data_v_S_AmNKUP_mc_Zakl;
            }
        }
        #endregion v_SV_AmNKUP_mc_Zakl
        #region v_SV_AmNKUP_rok_Zakl
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rok_Zakl
        {
            get
            {
                return data_v_S_AmNKUP_rok_Zakl;
            }
        }
        #endregion v_SV_AmNKUP_rok_Zakl
        #region v_SV_WP_Przed
        /// <summary>
        /// Start of the Przed group, the last group of ten, again getter-only over data_ fields
        /// with the KRST member order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_WP_Przed
        {
            get
            {
                return data_v_S_WP_Przed;
            }
        }
        #endregion v_SV_WP_Przed
        #region v_SV_UmNar_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmNar_Przed
        {
            get
            {
                return data_v_S_UmNar_Przed;
            }
        }
        #endregion v_SV_UmNar_Przed
        #region v_SV_UmBiez_mc_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_mc_Przed
        {
            get
            {
                return data_v_S_UmBiez_mc_Przed;
            }
        }
        #endregion v_SV_UmBiez_mc_Przed
        #region v_SV_UmBiez_rok_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_UmBiez_rok_Przed
        {
            get
            {
                return data_v_S_UmBiez_rok_Przed;
            }
        }
        #endregion v_SV_UmBiez_rok_Przed
        #region v_SV_AmBil_mc_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_mc_Przed
        {
            get
            {
                return data_v_S_AmBil_mc_Przed;
            }
        }
        #endregion v_SV_AmBil_mc_Przed
        #region v_SV_AmBil_rok_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_rok_Przed
        {
            get
            {
                return data_v_S_AmBil_rok_Przed;
            }
        }
        #endregion v_SV_AmBil_rok_Przed
        #region v_SV_AmPod_mc_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_mc_Przed
        {
            get
            {
                return data_v_S_AmPod_mc_Przed;
            }
        }
        #endregion v_SV_AmPod_mc_Przed
        #region v_SV_AmPod_rok_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_rok_Przed
        {
            get
            {
                return data_v_S_AmPod_rok_Przed;
            }
        }
        #endregion v_SV_AmPod_rok_Przed
        #region v_SV_AmNKUP_mc_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_mc_Przed
        {
            get
            {
                return data_v_S_AmNKUP_mc_Przed;
            }
        }
        #endregion v_SV_AmNKUP_mc_Przed
        #region v_SV_AmNKUP_rok_Przed
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_rok_Przed
        {
            get
            {
                // Last of the sixty DataS_Kwota properties. Like the others, it only returns its
                // field.
                return data_v_S_AmNKUP_rok_Przed;
            }
        }
        #endregion v_SV_AmNKUP_rok_Przed
        #region Formatv_jest_w_opcji
        /// <summary>
        /// Unlike the other Format properties, this returns the field format_v_jest_w_opcji instead
        /// of a literal. The same field is used to format and parse the text view of
        /// v_jest_w_opcji, so both follow whatever the field holds.
        /// </summary>
        public virtual string Formatv_jest_w_opcji
        {
            get
            {
                return format_v_jest_w_opcji;
            }
        }
        #endregion Formatv_jest_w_opcji
        
        #region v_jest_w_opcji
        /// <summary>
        /// A change-tracked bool following the same pattern as the string properties, but without
        /// normalization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_w_opcji
        {
            get
            {
                return field_v_jest_w_opcji;
            }
            
            set
            {
                // A plain bool comparison. Assigning the value already held, for example true when
                // true is stored, leaves the flag and the handler untouched.
                if (field_v_jest_w_opcji != value)
                {
                    field_v_jest_w_opcji = value;
                    // As with the strings, this flag is only ever set to true here.
                    isDirty_v_jest_w_opcji = true;

                    if (handlerUpdate_v_jest_w_opcji != null)
                    {
                        // Runs after the field is updated, with this form as sender and null
                        // EventArgs.
                        handlerUpdate_v_jest_w_opcji(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// A text view of v_jest_w_opcji with no backing field of its own. Reads and writes both go
        /// through the bool property, using format_v_jest_w_opcji.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_w_opcji_String
        {
            get
            {
                // The bool is boxed to object and formatted by Language.Str with the current
                // format field.
                return Language.Str((object)v_jest_w_opcji, format_v_jest_w_opcji);
            }
            
            set
            {
                // The text is parsed by Language.ValBool and then assigned through the bool
                // setter, so the dirty flag and handler fire only when the parsed result differs.
                // For example, if false is stored and the text parses to false, nothing happens.
                // If it parses to true, isDirty_v_jest_w_opcji is set and
                // handlerUpdate_v_jest_w_opcji runs once.
                v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false);
            }
        }
        #endregion v_jest_w_opcji

        #region Events
        /// <summary>
        /// Seven public events with the standard EventHandler signature. None are raised in this
        /// file. The setters above call the handlerUpdate_ delegates, not these events, and the
        /// names here (v_Linijka_1, vs_StanKoszt and others) do not match any property declared in
        /// this file.
        /// </summary>
        public event EventHandler eventUpdate_v_Linijka_1;
        public event EventHandler eventUpdate_v_Linijka_2;
        public event EventHandler eventUpdate_vs_StanKoszt;
        public event EventHandler eventUpdate_vs_Grupa;
        public event EventHandler eventUpdate_vs_PodGrp;
        public event EventHandler eventUpdate_vs_KRST;
        /// <summary>
        /// This name is close to v_N_Ramka_gora_cyfer, but that property's setter calls
        /// handlerUpdate_v_N_Ramka_gora_cyfer, not this event. Subscribing here is not tied to that
        /// property's changes by any code in this file.
        /// </summary>
        public event EventHandler eventUpdate_v_N_Ramka_gora;
        #endregion Events
    }
}
