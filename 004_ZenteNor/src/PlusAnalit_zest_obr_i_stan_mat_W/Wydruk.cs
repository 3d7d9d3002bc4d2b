/*
 * Keeps a report form's displayed values in step with the current tableROB_KASTRA record and three
 * lookup rows. Getter-only properties expose the amount objects held in backing fields. The
 * vs_byla_ns flag raises an update event only when its value really changes. Each Update_* handler
 * reacts to one field of tableROB_KASTRA: it recomputes the dependent values, re-queries the
 * lookups that filter on that field, and calls BindControls last. parent.parent.P_Klucz decides
 * which account feeds which vs_ slot, and parent.parent.P_narast.Tak_Nie_P decides whether the RR
 * or the MM variant of each amount is shown.
 */
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Lang;

    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every v_S_* property below follows one pattern: a getter that hands back its data_
        /// backing field, with no setter, and hidden from designer serialization so the Windows
        /// Forms designer writes no code for it. The suffixes Grp, Mat, Stan, Zakl and Przeds group
        /// the properties, and each group repeats the same prefixes (WP_BO, Um_BO, WP_Milaro,
        /// Um_Milaro, WP_Roz, Um_Roz, UB_Okr, WP_BZ, Um_BZ).
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Grp
        {
            get
            {
                return this.data_v_S_Um_Roz_Grp;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Grp
        {
            get
            {
                return this.data_v_S_UB_Okr_Grp;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Grp
        {
            get
            {
                return this.data_v_S_WP_BZ_Grp;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Grp
        {
            get
            {
                return this.data_v_S_Um_BZ_Grp;
            }
        }
        
        /// <summary>
        /// The Mat group starts here; its getters work like the Grp ones above, each returning its
        /// own data_v_S_*_Mat field.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Mat
        {
            get
            {
                return this.data_v_S_WP_BO_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Mat
        {
            get
            {
                return this.data_v_S_Um_BO_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Mat
        {
            get
            {
                return this.data_v_S_WP_Milaro_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Mat
        {
            get
            {
                return this.data_v_S_Um_Milaro_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Mat
        {
            get
            {
                return this.data_v_S_WP_Roz_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Mat
        {
            get
            {
                return this.data_v_S_Um_Roz_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Mat
        {
            get
            {
                return this.data_v_S_UB_Okr_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Mat
        {
            get
            {
                return this.data_v_S_WP_BZ_Mat;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Mat
        {
            get
            {
                return this.data_v_S_Um_BZ_Mat;
            }
        }
        
        /// <summary>
        /// The Stan group starts here, with the same getter-only pattern and one backing field per
        /// property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Stan
        {
            get
            {
                return this.data_v_S_WP_BO_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Stan
        {
            get
            {
                return this.data_v_S_Um_BO_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Stan
        {
            get
            {
                return this.data_v_S_WP_Milaro_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Stan
        {
            get
            {
                return this.data_v_S_Um_Milaro_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Stan
        {
            get
            {
                return this.data_v_S_WP_Roz_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Stan
        {
            get
            {
                return this.data_v_S_Um_Roz_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Stan
        {
            get
            {
                return this.data_v_S_UB_Okr_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Stan
        {
            get
            {
                return this.data_v_S_WP_BZ_Stan;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Stan
        {
            get
            {
                return this.data_v_S_Um_BZ_Stan;
            }
        }
        
        /// <summary>
        /// The Zakl group starts here. A caller cannot swap the object these properties return,
        /// only use the members it exposes.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Zakl
        {
            get
            {
                return this.data_v_S_WP_BO_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Zakl
        {
            get
            {
                return this.data_v_S_Um_BO_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Zakl
        {
            get
            {
                return this.data_v_S_WP_Milaro_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Zakl
        {
            get
            {
                return this.data_v_S_Um_Milaro_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Zakl
        {
            get
            {
                return this.data_v_S_WP_Roz_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Zakl
        {
            get
            {
                return this.data_v_S_Um_Roz_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Zakl
        {
            get
            {
                return this.data_v_S_UB_Okr_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Zakl
        {
            get
            {
                return this.data_v_S_WP_BZ_Zakl;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Zakl
        {
            get
            {
                return this.data_v_S_Um_BZ_Zakl;
            }
        }
        
        /// <summary>
        /// The Przeds group ends the list and repeats the same nine prefixes as the Mat, Stan and
        /// Zakl groups.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Przeds
        {
            get
            {
                return this.data_v_S_WP_BO_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Przeds
        {
            get
            {
                return this.data_v_S_Um_BO_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Przeds
        {
            get
            {
                return this.data_v_S_WP_Milaro_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Przeds
        {
            get
            {
                return this.data_v_S_Um_Milaro_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Przeds
        {
            get
            {
                return this.data_v_S_WP_Roz_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_Przeds
        {
            get
            {
                return this.data_v_S_Um_Roz_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_Przeds
        {
            get
            {
                return this.data_v_S_UB_Okr_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_Przeds
        {
            get
            {
                return this.data_v_S_WP_BZ_Przeds;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_Przeds
        {
            get
            {
                return this.data_v_S_Um_BZ_Przeds;
            }
        }

        /// <summary>
        /// Returns the literal format "X". vs_byla_ns_String writes its own "X" literal rather than
        /// reading this property, so changing this value alone does not change how the flag is
        /// formatted or parsed.
        /// </summary>
        public virtual string Formatvs_byla_ns
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// Change-tracked boolean. Assigning the value it already holds does nothing: no dirty mark
        /// and no event. A real change stores the value, sets isDirty_vs_byla_ns and notifies
        /// subscribers. Nothing in this setter clears the dirty flag again.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_byla_ns
        {
            get
            {
                return this.field_vs_byla_ns;
            }
            set
            {
                if (this.field_vs_byla_ns != value)
                {
                    this.field_vs_byla_ns = value;
                    this.isDirty_vs_byla_ns = true;
                    // The delegate is copied into a local first, so a subscriber removed between
                    // the null test and the call cannot leave a null delegate to be invoked.
                    EventHandler handler = eventUpdate_vs_byla_ns;
                    if (handler != null)
                    {
                        // Subscribers receive this form as the sender and null, not
                        // EventArgs.Empty, as the arguments, so a handler must not dereference e.
                        handler(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String view of vs_byla_ns: the getter formats the flag with Language.Str using "X", and
        /// the setter parses text with Language.ValBool using "X". The setter assigns through
        /// vs_byla_ns, so parsed text that changes the flag also marks it dirty and raises
        /// eventUpdate_vs_byla_ns.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String vs_byla_ns_String { get { return Language.Str((object)vs_byla_ns, "X"); } set { vs_byla_ns = Language.ValBool(value, "X", (string[])null, false); } }

        /// <summary>
        /// One update event per vs_ value. The vs_byla_ns setter above shows the raising
        /// convention: it fires only on an actual change, with the form as sender and null
        /// arguments.
        /// </summary>
        public event System.EventHandler eventUpdate_vs_MaterStan;
        public event System.EventHandler eventUpdate_vs_Stan_Zakl_;
        public event System.EventHandler eventUpdate_vs_Zakl_Mater;
        public event System.EventHandler eventUpdate_vs_Grupa;
        public event System.EventHandler eventUpdate_vs_PodGrp;
        public event System.EventHandler eventUpdate_vs_KRST;
        public event System.EventHandler eventUpdate_vs_byla_ns;
        
        /// <summary>
        /// Runs when SyZak changes. With P_Klucz == 2, vs_Stan_Zakl_ takes SyStan.Konto_anal_ and
        /// vs_Zakl_Mater takes SyZak.SY_zakladu_Z. With any other key, vs_Stan_Zakl_ takes SyZak
        /// and vs_Zakl_Mater takes SyMod.Konto_anal_. SyZak appears in one branch of each of these
        /// two expressions, so both are recomputed. All three lookups filter on SyZak, so all three
        /// are reloaded before BindControls pushes the new state to the controls.
        /// </summary>
        private void Update_SyZakTableROB_KASTRA(object sender, System.EventArgs e)
        {
            vs_Stan_Zakl_ = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z);
            vs_Zakl_Mater = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_);
            LoadTableRow67tableAMSZakl();
            LoadTableRow73tableAMStanKosz();
            LoadTableRow81tableAMSMOd();
            BindControls();
        }
        
        /// <summary>
        /// Runs when SyStan changes. SyStan.Konto_anal_ feeds vs_MaterStan when the key is not 2
        /// and vs_Stan_Zakl_ when it is 2, so both are recomputed. Only the lookups that filter on
        /// SyStan (73 and 81) are reloaded; lookup 67 filters on year and SyZak alone.
        /// </summary>
        private void Update_SyStanTableROB_KASTRA(object sender, System.EventArgs e)
        {
            vs_MaterStan = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_);
            vs_Stan_Zakl_ = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z);
            LoadTableRow73tableAMStanKosz();
            LoadTableRow81tableAMSMOd();
            BindControls();
        }
        
        /// <summary>
        /// Runs when SyMod changes. SyMod.Konto_anal_ feeds vs_MaterStan when the key is 2 and
        /// vs_Zakl_Mater otherwise, so both are recomputed. Only lookup 81 filters on SyMod, so it
        /// is the only one reloaded.
        /// </summary>
        private void Update_SyModTableROB_KASTRA(object sender, System.EventArgs e)
        {
            vs_MaterStan = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_);
            vs_Zakl_Mater = ((parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_);
            LoadTableRow81tableAMSMOd();
            BindControls();
        }
        
        /// <summary>
        /// Splits the KRST code into levels. Subtracting the remainder first makes each division
        /// exact. For example, KRST 1234 gives (1234 - 34) / 100 = 12 for vs_Grupa and (1234 - 4) /
        /// 10 = 123 for vs_PodGrp, while vs_KRST keeps 1234. Because C# % takes the sign of the
        /// dividend, -1234 gives -12 and -123.
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(object sender, System.EventArgs e)
        {
            vs_Grupa = (long)KMPRuntime.Lang.Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 100)), 100);
            vs_PodGrp = (long)KMPRuntime.Lang.Numbers.div((tableROB_KASTRA.KRST.KRST - (tableROB_KASTRA.KRST.KRST % 10)), 10);
            vs_KRST = tableROB_KASTRA.KRST.KRST;
            // The season lookup is reloaded after vs_Grupa, vs_PodGrp and vs_KRST are set, so it
            // runs against the new code.
            LoadTableRow89tableAMSezon();
            BindControls();
        }
        
        /// <summary>
        /// A change of NrInw needs no recomputed values here. It only refreshes the same season
        /// lookup that the KRST handler reloads, and then rebinds.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(object sender, System.EventArgs e)
        {
            LoadTableRow89tableAMSezon();
            BindControls();
        }
        
        /// <summary>
        /// The MM and RR handlers of each pair compute the same expression, because the shown
        /// amount depends on both fields and either one may change. When P_narast.Tak_Nie_P is
        /// true, the RR amount is copied into v_WP_BO.S_Kwota; when it is false, the MM amount is.
        /// For example, with the flag false and WPBOMM at 150, the control shows 150, whatever
        /// WPBORR holds.
        /// </summary>
        private void Update_WPBOMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_BO.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Twin of the WPBOMM handler. It is needed so that a change to WPBORR also refreshes
        /// v_WP_BO when the RR variant is selected.
        /// </summary>
        private void Update_WPBORRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_BO.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same RR/MM selection as above, applied to v_Um_BO from UmBORR or UmBOMM.
        /// </summary>
        private void Update_UmBOMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_BO.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota);
            BindControls();
        }
        
        private void Update_UmBORRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_BO.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same RR/MM selection, applied to v_WP_Przych from WPPrzychRR or WPPrzychMM. Both
        /// handlers of the pair must keep one expression so the shown value does not depend on
        /// which field changed last.
        /// </summary>
        private void Update_WPPrzychMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_Przych.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota);
            BindControls();
        }
        
        private void Update_WPPrzychRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_Przych.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same selection for v_Um_Przych: true picks UmPrzychRR, false picks UmPrzychMM.
        /// </summary>
        private void Update_UmPrzychMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Przych.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota);
            BindControls();
        }
        
        private void Update_UmPrzychRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Przych.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same selection for v_WP_Rozch, using the WPRozOgRR and WPRozOgMM amounts.
        /// </summary>
        private void Update_WPRozOgMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_Rozch.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota);
            BindControls();
        }
        
        private void Update_WPRozOgRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_WP_Rozch.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same selection for v_Um_Rozch, using the UmRozOgRR and UmRozOgMM amounts.
        /// </summary>
        private void Update_UmRozOgMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Rozch.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota);
            BindControls();
        }
        
        private void Update_UmRozOgRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Rozch.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same selection for v_Um_Biez, using the UmBiezRR and UmBiezMM amounts.
        /// </summary>
        private void Update_UmBiezMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Biez.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota);
            BindControls();
        }
        
        private void Update_UmBiezRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Biez.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Same selection for v_Um_Kor: the flag true gives UmKorRR, false gives UmKorMM. Each
        /// handler ends with BindControls so the new amount reaches the screen at once.
        /// </summary>
        private void Update_UmKorMMTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Kor.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota);
            BindControls();
        }
        
        private void Update_UmKorRRTableROB_KASTRA(object sender, System.EventArgs e)
        {
            v_Um_Kor.S_Kwota = (parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota);
            BindControls();
        }
        
        /// <summary>
        /// Loads lookup 67 for the current year and SyZak. Each Min/Max pair gets the same value,
        /// so the query asks for an exact match. ReinitSource re-runs the query before the result
        /// is read. Only row 0 is used, and any further rows are ignored. When no row matches, the
        /// link is reset to zero and empty text, so values from an earlier lookup are not left
        /// showing. When the data source is null, nothing is queried and the link keeps its
        /// previous values.
        /// </summary>
        private void LoadTableRow67tableAMSZakl()
        {
            if ((DataSource67tableAMSZakl != null))
            {
                // The year is cast to decimal before PrepareRok, just as the account numbers are
                // cast for PrepareSyZak below. The year comes from parent.parent.v0_rok, so
                // changing the year there only takes effect here once one of the handlers calls
                // this method.
                DataSource67tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource67tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource67tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource67tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource67tableAMSZakl.ReinitSource();
            }
            if ((DataSource67tableAMSZakl != null))
            {
                if (DataSource67tableAMSZakl.HasRow(0))
                {
                    // The Read* calls copy the row's columns into the link object one field at a
                    // time, starting with its identity.
                    DataRowView row = DataSource67tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink67.ReadIdentity(row);
                    tableAMSZaklLink67.ReadRok(row);
                    tableAMSZaklLink67.ReadSyZak(row);
                    tableAMSZaklLink67.ReadNaZak(row);
                }
                else
                {
                    // Cleared fallback state: the identity is reset, the numeric keys become 0 and
                    // the name becomes an empty string.
                    tableAMSZaklLink67.ResetIdentity();
                    tableAMSZaklLink67.Rok = 0;
                    tableAMSZaklLink67.SyZak = 0;
                    tableAMSZaklLink67.NaZak = "";
                }
            }
        }
        
        /// <summary>
        /// Loads lookup 73 in the same way as lookup 67, with an extra exact filter on SyStan. The
        /// filter uses SyStan.Konto_anal_ directly, not vs_Stan_Zakl_, so the P_Klucz swap has no
        /// effect on which row is found.
        /// </summary>
        private void LoadTableRow73tableAMStanKosz()
        {
            if ((DataSource73tableAMStanKosz != null))
            {
                DataSource73tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource73tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource73tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource73tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource73tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource73tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource73tableAMStanKosz.ReinitSource();
            }
            if ((DataSource73tableAMStanKosz != null))
            {
                if (DataSource73tableAMStanKosz.HasRow(0))
                {
                    // A match fills year, SyZak, SyStan and both text columns from row 0. NaStan
                    // and AdStan are reset to empty strings when there is no row.
                    DataRowView row = DataSource73tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink73.ReadIdentity(row);
                    tableAMStanKoszLink73.ReadRok(row);
                    tableAMStanKoszLink73.ReadSyZak(row);
                    tableAMStanKoszLink73.ReadSyStan(row);
                    tableAMStanKoszLink73.ReadNaStan(row);
                    tableAMStanKoszLink73.ReadAdStan(row);
                }
                else
                {
                    tableAMStanKoszLink73.ResetIdentity();
                    tableAMStanKoszLink73.Rok = 0;
                    tableAMStanKoszLink73.SyZak = 0;
                    tableAMStanKoszLink73.SyStan = 0;
                    tableAMStanKoszLink73.NaStan = "";
                    tableAMStanKoszLink73.AdStan = "";
                }
            }
        }
        
        /// <summary>
        /// Loads lookup 81, which narrows the match by year, SyZak, SyStan and SyMod, each with
        /// equal Min and Max bounds. It is the only lookup that depends on SyMod, which is why
        /// every Sy* handler reloads it.
        /// </summary>
        private void LoadTableRow81tableAMSMOd()
        {
            if ((DataSource81tableAMSMOd != null))
            {
                DataSource81tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource81tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                DataSource81tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource81tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource81tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource81tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                // SyMod.Konto_anal_ is read straight from the record, so this filter does not
                // depend on vs_MaterStan or vs_Zakl_Mater and gives the same result for any
                // P_Klucz.
                DataSource81tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                DataSource81tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                DataSource81tableAMSMOd.ReinitSource();
            }
            if ((DataSource81tableAMSMOd != null))
            {
                if (DataSource81tableAMSMOd.HasRow(0))
                {
                    DataRowView row = DataSource81tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink81.ReadIdentity(row);
                    tableAMSMOdLink81.ReadRok(row);
                    tableAMSMOdLink81.ReadSyZak(row);
                    tableAMSMOdLink81.ReadSyStan(row);
                    tableAMSMOdLink81.ReadSyMOd(row);
                    tableAMSMOdLink81.ReadNaMOd(row);
                }
                else
                {
                    // With no matching row, all four numeric keys are set to 0 and NaMOd to an
                    // empty string. Code that reads this link after a reload cannot tell a missing
                    // row from a row whose stored values are all zero and empty.
                    tableAMSMOdLink81.ResetIdentity();
                    tableAMSMOdLink81.Rok = 0;
                    tableAMSMOdLink81.SyZak = 0;
                    tableAMSMOdLink81.SyStan = 0;
                    tableAMSMOdLink81.SyMOd = 0;
                    tableAMSMOdLink81.NaMOd = "";
                }
            }
        }
    }
}
