/*
 * Keeps this form's lookup data in step with the current tableROB_KASTRA record. When that
 * record's SyZak, SyStan, SyMod, KRST or NrInw changes, the matching Update_ handler reloads the
 * lookup rows that filter on that key and recomputes the values derived from it. It then calls
 * BindControls last, so the controls show the new data. Each LoadTableRow method limits its data
 * source to one exact key by setting min and max equal, then reads the first row into its link
 * object, or resets that object to zeros and empty strings when nothing matches. The year for
 * every lookup comes from parent.parent.v0_rok, and parent.parent.v_klucz decides how account
 * parts are combined.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Every DataS_Kwota property here follows one pattern: a virtual getter with no setter
        /// that returns the matching data_ field, marked Hidden so the WinForms designer writes no
        /// code for it. The names form four prefixed groups, v_MatOd_, v_StanK_, v_Zak_ and
        /// v_Przed_. In each group AmBil, AmPod and AmNKUP come in _MM and _RR pairs, and UmBiez
        /// also does outside MatOd_.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmBil_MM
        {
            get
            {
                return data_v_MatOd_AmBil_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmBil_RR
        {
            get
            {
                return data_v_MatOd_AmBil_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmPod_MM
        {
            get
            {
                return data_v_MatOd_AmPod_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmPod_RR
        {
            get
            {
                return data_v_MatOd_AmPod_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmNKUP_MM
        {
            get
            {
                return data_v_MatOd_AmNKUP_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_MatOd_AmNKUP_RR
        {
            get
            {
                return data_v_MatOd_AmNKUP_RR;
            }
        }
        /// <summary>
        /// The StanK_ group adds WPBrutto, UmNarast and Netto to the paired fields, giving eleven
        /// members against MatOd_'s six; Zak_ and Przed_ below repeat this same eleven-member
        /// layout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_WPBrutto
        {
            get
            {
                return data_v_StanK_WPBrutto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_UmNarast
        {
            get
            {
                return data_v_StanK_UmNarast;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_Netto
        {
            get
            {
                return data_v_StanK_Netto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_UmBiez_MM
        {
            get
            {
                return data_v_StanK_UmBiez_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_UmBiez_RR
        {
            get
            {
                return data_v_StanK_UmBiez_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmBil_MM
        {
            get
            {
                return data_v_StanK_AmBil_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmBil_RR
        {
            get
            {
                return data_v_StanK_AmBil_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmPod_MM
        {
            get
            {
                return data_v_StanK_AmPod_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmPod_RR
        {
            get
            {
                return data_v_StanK_AmPod_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmNKUP_MM
        {
            get
            {
                return data_v_StanK_AmNKUP_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_StanK_AmNKUP_RR
        {
            get
            {
                return data_v_StanK_AmNKUP_RR;
            }
        }
        /// <summary>
        /// Same eleven-member layout as the StanK_ group, each getter returning its data_v_Zak_
        /// field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_WPBrutto
        {
            get
            {
                return data_v_Zak_WPBrutto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_UmNarast
        {
            get
            {
                return data_v_Zak_UmNarast;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_Netto
        {
            get
            {
                return data_v_Zak_Netto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_UmBiez_MM
        {
            get
            {
                return data_v_Zak_UmBiez_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_UmBiez_RR
        {
            get
            {
                return data_v_Zak_UmBiez_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmBil_MM
        {
            get
            {
                return data_v_Zak_AmBil_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmBil_RR
        {
            get
            {
                return data_v_Zak_AmBil_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmPod_MM
        {
            get
            {
                return data_v_Zak_AmPod_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmPod_RR
        {
            get
            {
                return data_v_Zak_AmPod_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmNKUP_MM
        {
            get
            {
                return data_v_Zak_AmNKUP_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Zak_AmNKUP_RR
        {
            get
            {
                return data_v_Zak_AmNKUP_RR;
            }
        }
        /// <summary>
        /// Same eleven-member layout again, each getter returning its data_v_Przed_ field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_WPBrutto
        {
            get
            {
                return data_v_Przed_WPBrutto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_UmNarast
        {
            get
            {
                return data_v_Przed_UmNarast;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_Netto
        {
            get
            {
                return data_v_Przed_Netto;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_UmBiez_MM
        {
            get
            {
                return data_v_Przed_UmBiez_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_UmBiez_RR
        {
            get
            {
                return data_v_Przed_UmBiez_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmBil_MM
        {
            get
            {
                return data_v_Przed_AmBil_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmBil_RR
        {
            get
            {
                return data_v_Przed_AmBil_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmPod_MM
        {
            get
            {
                return data_v_Przed_AmPod_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmPod_RR
        {
            get
            {
                return data_v_Przed_AmPod_RR;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmNKUP_MM
        {
            get
            {
                return data_v_Przed_AmNKUP_MM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_Przed_AmNKUP_RR
        {
            get
            {
                return data_v_Przed_AmNKUP_RR;
            }
        }
        /// <summary>
        /// Returns the same format string that vs_byla_NS_String passes to Language.Str and
        /// Language.ValBool, so a caller can format the flag the same way; the string is written
        /// out literally in each place, so changing one means changing the others.
        /// </summary>
        public virtual string Formatvs_byla_NS
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so the flag's runtime value isn't written into
        /// designer-generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_byla_NS
        {
            get
            {
                return field_vs_byla_NS;
            }
            set
            {
                // Only a real change does anything: assigning the value the field already holds
                // leaves isDirty_vs_byla_NS and the event untouched, so writing true twice marks
                // the form dirty and notifies subscribers once.
                if(field_vs_byla_NS != value)
                {
                    field_vs_byla_NS = value;
                    // This only ever sets the dirty flag to true; nothing in this setter sets it
                    // back to false, even if the value is changed back.
                    isDirty_vs_byla_NS = true;
                    if(eventUpdate_vs_byla_NS != null)
                    {
                        // The event is raised with null as its EventArgs rather than
                        // EventArgs.Empty, so subscribers must not read members of e.
                        eventUpdate_vs_byla_NS(this,null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_vs_Grupa; 

        public event EventHandler eventUpdate_vs_PodGrp; 

        public event EventHandler eventUpdate_vs_byla_NS; 

        /// <summary>
        /// String view of vs_byla_NS for text binding: reads format the bool through Language.Str
        /// with the "X" format, and writes parse through Language.ValBool and then go through the
        /// bool setter, so dirty marking and the change event still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_byla_NS_String
        {
            get
            {
                return Language.Str(vs_byla_NS,"X");
            }
            set
            {
                vs_byla_NS = Language.ValBool(value, "X");
            }
        }

        /// <summary>
        /// Runs when SyZak of the current tableROB_KASTRA record changes. Lookups 85, 91 and 99 all
        /// filter on SyZak, so each is reloaded. Then the two combined account values that can draw
        /// on SyZak, vs_StanZakl and vs_ZaklMat_, are rebuilt, and BindControls runs last so
        /// controls see both the reloaded rows and the new accounts.
        /// </summary>
        private void Update_SyZakTableROB_KASTRA(
            object sender,
            EventArgs e)
        {
            // The three loads don't use one another's results, only tableROB_KASTRA and the parent
            // year, so their order among themselves doesn't matter; BindControls must stay after
            // them.
            LoadTableRow85tableAMSZakl();
            LoadTableRow91tableAMStanKosz();
            LoadTableRow99tableAMSMOd();
            // With v_klucz equal to 2, vs_StanZakl takes SyStan and vs_ZaklMat_ takes SyZak; any
            // other key gives SyZak and SyMod instead. For example, if SyZak is 12 and v_klucz is
            // 2, vs_ZaklMat_.Konto_anal_ becomes 12 and vs_StanZakl takes SyStan's account.
            vs_StanZakl.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
            vs_ZaklMat_.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
            BindControls();
        }

        /// <summary>
        /// Runs when SyStan changes. Lookup 85 filters only by year and SyZak, so it isn't
        /// reloaded, while 91 and 99 include SyStan and are. vs_Mat_Stan and vs_StanZakl are the
        /// two combined values that can draw on SyStan, depending on v_klucz.
        /// </summary>
        private void Update_SyStanTableROB_KASTRA(
            object sender,
            EventArgs e)
        {
            LoadTableRow91tableAMStanKosz();
            LoadTableRow99tableAMSMOd();
            // v_klucz 2 selects SyMod for vs_Mat_Stan, otherwise SyStan. Across the handlers, the
            // three combined values rotate together: with key 2, (StanZakl, ZaklMat_, Mat_Stan) =
            // (SyStan, SyZak, SyMod); otherwise (SyZak, SyMod, SyStan). Every handler must use the
            // same mapping, or the values would disagree depending on which field changed last.
            vs_Mat_Stan.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
            vs_StanZakl.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
            BindControls();
        }

        /// <summary>
        /// Runs when SyMod changes. Only lookup 99 filters on SyMod, so only it reloads, and the
        /// two combined values that can use SyMod, vs_Mat_Stan and vs_ZaklMat_, are rebuilt.
        /// </summary>
        private void Update_SyModTableROB_KASTRA(
            object sender,
            EventArgs e)
        {
            LoadTableRow99tableAMSMOd();
            vs_Mat_Stan.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
            vs_ZaklMat_.Konto_anal_ = parent.parent.v_klucz == 2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
            BindControls();
        }

        /// <summary>
        /// Runs when KRST changes. Lookups 54 and 107 both filter on KRST and are reloaded, and
        /// vs_Grupa and vs_PodGrp are derived from the new KRST before BindControls.
        /// </summary>
        private void Update_KRSTTableROB_KASTRA(
            object sender,
            EventArgs e)
        {
            // Neither lookup reads vs_Grupa or vs_PodGrp; both filter on tableROB_KASTRA.KRST
            // directly, so loading 54 before the group values are set and 107 after does not
            // change what they find.
            LoadTableRow54tableKaOpis();
            // Subtracting the remainder first leaves a multiple of 100, so the division is exact:
            // KRST 487 gives (487 - 87) / 100 = 4. The next line does the same with 10: (487 - 7)
            // / 10 = 48.
            vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
            vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);
            LoadTableRow107tableAMSezon();
            BindControls();
        }

        /// <summary>
        /// Runs when NrInw changes. It reloads the same two lookups as the KRST handler, since both
        /// also filter on NrInw, but leaves vs_Grupa and vs_PodGrp as they are because they depend
        /// only on KRST.
        /// </summary>
        private void Update_NrInwTableROB_KASTRA(
            object sender,
            EventArgs e)
        {
            LoadTableRow54tableKaOpis();
            LoadTableRow107tableAMSezon();
            BindControls();
        }

        /// <summary>
        /// Loads lookup 85 for the current year and SyZak. Each key is sent as a Min and Max pair
        /// with equal values, so the range covers exactly that key. ReinitSource is called only
        /// after every bound has been added.
        /// </summary>
        private void LoadTableRow85tableAMSZakl()
        {
            // If the data source is null, neither the query nor the read happens, and
            // tableAMSZaklLink85 keeps whatever values it held before.
            if(DataSource85tableAMSZakl != null)
            {
                DataSource85tableAMSZakl.AddQuery("RokMin",
                    tableAMSZaklLink85.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource85tableAMSZakl.AddQuery("RokMax",
                    tableAMSZaklLink85.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource85tableAMSZakl.AddQuery("SyZakMin",
                    tableAMSZaklLink85.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource85tableAMSZakl.AddQuery("SyZakMax",
                    tableAMSZaklLink85.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource85tableAMSZakl.ReinitSource();
            }
            if(DataSource85tableAMSZakl != null)
            {
                // Only the first row is read; any further rows matching the same keys are ignored.
                if(DataSource85tableAMSZakl.HasRow(0))
                {
                    DataRowView v_row = DataSource85tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink85.ReadIdentity(
                        v_row);
                    tableAMSZaklLink85.ReadRok(
                        v_row);
                    tableAMSZaklLink85.ReadSyZak(
                        v_row);
                    tableAMSZaklLink85.ReadNaZak(
                        v_row);
                }
                else
                {
                    // With no match, the link is reset to zero and empty values, so controls don't
                    // keep showing the previous record's data.
                    tableAMSZaklLink85.ResetIdentity();
                    tableAMSZaklLink85.Rok = 0;
                    tableAMSZaklLink85.SyZak = 0;
                    tableAMSZaklLink85.NaZak = "";
                }
            }
        }

        /// <summary>
        /// Same pattern as lookup 85 with SyStan added as a third key, which is why both the SyZak
        /// and SyStan handlers reload it.
        /// </summary>
        private void LoadTableRow91tableAMStanKosz()
        {
            if(DataSource91tableAMStanKosz != null)
            {
                DataSource91tableAMStanKosz.AddQuery("RokMin",
                    tableAMStanKoszLink91.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource91tableAMStanKosz.AddQuery("RokMax",
                    tableAMStanKoszLink91.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource91tableAMStanKosz.AddQuery("SyZakMin",
                    tableAMStanKoszLink91.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource91tableAMStanKosz.AddQuery("SyZakMax",
                    tableAMStanKoszLink91.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource91tableAMStanKosz.AddQuery("SyStanMin",
                    tableAMStanKoszLink91.PrepareSyStan(
                        tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource91tableAMStanKosz.AddQuery("SyStanMax",
                    tableAMStanKoszLink91.PrepareSyStan(
                        tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource91tableAMStanKosz.ReinitSource();
            }
            if(DataSource91tableAMStanKosz != null)
            {
                // A match copies six columns, including NaStan and AdStan; with no match, the else
                // branch clears the same six.
                if(DataSource91tableAMStanKosz.HasRow(0))
                {
                    DataRowView v_row = DataSource91tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink91.ReadIdentity(
                        v_row);
                    tableAMStanKoszLink91.ReadRok(
                        v_row);
                    tableAMStanKoszLink91.ReadSyZak(
                        v_row);
                    tableAMStanKoszLink91.ReadSyStan(
                        v_row);
                    tableAMStanKoszLink91.ReadNaStan(
                        v_row);
                    tableAMStanKoszLink91.ReadAdStan(
                        v_row);
                }
                else
                {
                    tableAMStanKoszLink91.ResetIdentity();
                    tableAMStanKoszLink91.Rok = 0;
                    tableAMStanKoszLink91.SyZak = 0;
                    tableAMStanKoszLink91.SyStan = 0;
                    tableAMStanKoszLink91.NaStan = "";
                    tableAMStanKoszLink91.AdStan = "";
                }
            }
        }

        /// <summary>
        /// Filters on year, SyZak, SyStan and SyMod. Because it depends on all three account parts,
        /// each of the three Sy handlers calls it.
        /// </summary>
        private void LoadTableRow99tableAMSMOd()
        {
            if(DataSource99tableAMSMOd != null)
            {
                DataSource99tableAMSMOd.AddQuery("RokMin",
                    tableAMSMOdLink99.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource99tableAMSMOd.AddQuery("RokMax",
                    tableAMSMOdLink99.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource99tableAMSMOd.AddQuery("SyZakMin",
                    tableAMSMOdLink99.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource99tableAMSMOd.AddQuery("SyZakMax",
                    tableAMSMOdLink99.PrepareSyZak(
                        tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource99tableAMSMOd.AddQuery("SyStanMin",
                    tableAMSMOdLink99.PrepareSyStan(
                        tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource99tableAMSMOd.AddQuery("SyStanMax",
                    tableAMSMOdLink99.PrepareSyStan(
                        tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource99tableAMSMOd.AddQuery("SyMOdMin",
                    tableAMSMOdLink99.PrepareSyMOd(
                        tableROB_KASTRA.SyMod.Konto_anal_));
                DataSource99tableAMSMOd.AddQuery("SyMOdMax",
                    tableAMSMOdLink99.PrepareSyMOd(
                        tableROB_KASTRA.SyMod.Konto_anal_));
                DataSource99tableAMSMOd.ReinitSource();
            }
            if(DataSource99tableAMSMOd != null)
            {
                if(DataSource99tableAMSMOd.HasRow(0))
                {
                    DataRowView v_row = DataSource99tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink99.ReadIdentity(
                        v_row);
                    tableAMSMOdLink99.ReadRok(
                        v_row);
                    tableAMSMOdLink99.ReadSyZak(
                        v_row);
                    tableAMSMOdLink99.ReadSyStan(
                        v_row);
                    tableAMSMOdLink99.ReadSyMOd(
                        v_row);
                    tableAMSMOdLink99.ReadNaMOd(
                        v_row);
                }
                else
                {
                    tableAMSMOdLink99.ResetIdentity();
                    tableAMSMOdLink99.Rok = 0;
                    tableAMSMOdLink99.SyZak = 0;
                    tableAMSMOdLink99.SyStan = 0;
                    tableAMSMOdLink99.SyMOd = 0;
                    tableAMSMOdLink99.NaMOd = "";
                }
            }
        }

        /// <summary>
        /// Loads lookup 54 by year, KRST and NrInw; here the year goes into RokSMin and RokSMax
        /// rather than RokMin and RokMax. The matched row's many descriptive columns are each read
        /// separately onto the link.
        /// </summary>
        private void LoadTableRow54tableKaOpis()
        {
            if(DataSource54tableKaOpis != null)
            {
                DataSource54tableKaOpis.AddQuery("RokSMin",
                    tableKaOpisLink54.PrepareRokS(
                        parent.parent.v0_rok.Rok));
                DataSource54tableKaOpis.AddQuery("RokSMax",
                    tableKaOpisLink54.PrepareRokS(
                        parent.parent.v0_rok.Rok));
                DataSource54tableKaOpis.AddQuery("KRSTMin",
                    tableKaOpisLink54.PrepareKRST(
                        tableROB_KASTRA.KRST.KRST));
                DataSource54tableKaOpis.AddQuery("KRSTMax",
                    tableKaOpisLink54.PrepareKRST(
                        tableROB_KASTRA.KRST.KRST));
                DataSource54tableKaOpis.AddQuery("NrInwMin",
                    tableKaOpisLink54.PrepareNrInw(
                        tableROB_KASTRA.NrInw.S_Indeks));
                DataSource54tableKaOpis.AddQuery("NrInwMax",
                    tableKaOpisLink54.PrepareNrInw(
                        tableROB_KASTRA.NrInw.S_Indeks));
                DataSource54tableKaOpis.ReinitSource();
            }
            if(DataSource54tableKaOpis != null)
            {
                if(DataSource54tableKaOpis.HasRow(0))
                {
                    DataRowView v_row = DataSource54tableKaOpis.ReadRow(0);
                    tableKaOpisLink54.ReadIdentity(
                        v_row);
                    tableKaOpisLink54.ReadRokS(
                        v_row);
                    tableKaOpisLink54.ReadKRST(
                        v_row);
                    tableKaOpisLink54.ReadNrInw(
                        v_row);
                    tableKaOpisLink54.ReadOpis1(
                        v_row);
                    tableKaOpisLink54.ReadOpis2(
                        v_row);
                    tableKaOpisLink54.ReadOpis3(
                        v_row);
                    tableKaOpisLink54.ReadKonstrukcja(
                        v_row);
                    tableKaOpisLink54.ReadWyposaz1(
                        v_row);
                    tableKaOpisLink54.ReadWyposaz2(
                        v_row);
                    tableKaOpisLink54.ReadWymiar(
                        v_row);
                    tableKaOpisLink54.ReadInwent(
                        v_row);
                    tableKaOpisLink54.ReadPow(
                        v_row);
                    tableKaOpisLink54.ReadKub(
                        v_row);
                    tableKaOpisLink54.ReadPojemnosc(
                        v_row);
                    tableKaOpisLink54.ReadMiesProd(
                        v_row);
                    tableKaOpisLink54.ReadRokProd(
                        v_row);
                    tableKaOpisLink54.ReadWPPrzedPrzec(
                        v_row);
                    tableKaOpisLink54.ReadUDPrzedPrzec(
                        v_row);
                    tableKaOpisLink54.ReadDzInw(
                        v_row);
                    tableKaOpisLink54.ReadDzPrzec(
                        v_row);
                    tableKaOpisLink54.ReadRokPlanUm(
                        v_row);
                    tableKaOpisLink54.ReadMiesPlanUm(
                        v_row);
                    tableKaOpisLink54.ReadRokFaktUm(
                        v_row);
                    tableKaOpisLink54.ReadMiesFaktUm(
                        v_row);
                    tableKaOpisLink54.ReadNotatki(
                        v_row);
                }
                else
                {
                    // Here several defaults are written into nested members (RokS.Rok, KRST.KRST,
                    // NrInw.S_Indeks, the S_Opis strings, the Miesiac and Rok parts), and the two
                    // date fields are reset to Dates.InitialDate rather than to a number.
                    tableKaOpisLink54.ResetIdentity();
                    tableKaOpisLink54.RokS.Rok = 0;
                    tableKaOpisLink54.KRST.KRST = 0;
                    tableKaOpisLink54.NrInw.S_Indeks = "";
                    tableKaOpisLink54.Opis1.S_Opis = "";
                    tableKaOpisLink54.Opis2.S_Opis = "";
                    tableKaOpisLink54.Opis3.S_Opis = "";
                    tableKaOpisLink54.Konstrukcja.S_Opis = "";
                    tableKaOpisLink54.Wyposaz1.S_Opis = "";
                    tableKaOpisLink54.Wyposaz2.S_Opis = "";
                    tableKaOpisLink54.Wymiar.S_Opis = "";
                    tableKaOpisLink54.Inwent.S_Opis = "";
                    tableKaOpisLink54.Pow = 0;
                    tableKaOpisLink54.Kub = 0;
                    tableKaOpisLink54.Pojemnosc = 0;
                    tableKaOpisLink54.MiesProd.Miesiac = 0;
                    tableKaOpisLink54.RokProd.Rok = 0;
                    tableKaOpisLink54.WPPrzedPrzec = 0;
                    tableKaOpisLink54.UDPrzedPrzec = 0;
                    tableKaOpisLink54.DzInw = Dates.InitialDate;
                    tableKaOpisLink54.DzPrzec = Dates.InitialDate;
                    tableKaOpisLink54.RokPlanUm.Rok = 0;
                    tableKaOpisLink54.MiesPlanUm.Miesiac = 0;
                    tableKaOpisLink54.RokFaktUm.Rok = 0;
                    tableKaOpisLink54.MiesFaktUm.Miesiac = 0;
                    tableKaOpisLink54.Notatki = "";
                }
            }
        }

        /// <summary>
        /// Lookup 107 uses the same three keys as lookup 54, year, KRST and NrInw, but with Rok
        /// bounds, so both the KRST and NrInw handlers reload it together with 54.
        /// </summary>
        private void LoadTableRow107tableAMSezon()
        {
            if(DataSource107tableAMSezon != null)
            {
                DataSource107tableAMSezon.AddQuery("RokMin",
                    tableAMSezonLink107.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource107tableAMSezon.AddQuery("RokMax",
                    tableAMSezonLink107.PrepareRok(
                        parent.parent.v0_rok.Rok));
                DataSource107tableAMSezon.AddQuery("KRSTMin",
                    tableAMSezonLink107.PrepareKRST(
                        tableROB_KASTRA.KRST.KRST));
                DataSource107tableAMSezon.AddQuery("KRSTMax",
                    tableAMSezonLink107.PrepareKRST(
                        tableROB_KASTRA.KRST.KRST));
                DataSource107tableAMSezon.AddQuery("NrInwMin",
                    tableAMSezonLink107.PrepareNrInw(
                        tableROB_KASTRA.NrInw.S_Indeks));
                DataSource107tableAMSezon.AddQuery("NrInwMax",
                    tableAMSezonLink107.PrepareNrInw(
                        tableROB_KASTRA.NrInw.S_Indeks));
                DataSource107tableAMSezon.ReinitSource();
            }
            if(DataSource107tableAMSezon != null)
            {
                if(DataSource107tableAMSezon.HasRow(0))
                {
                    DataRowView v_row = DataSource107tableAMSezon.ReadRow(0);
                    tableAMSezonLink107.ReadIdentity(
                        v_row);
                    tableAMSezonLink107.ReadRok(
                        v_row);
                    tableAMSezonLink107.ReadKRST(
                        v_row);
                    tableAMSezonLink107.ReadNrInw(
                        v_row);
                    tableAMSezonLink107.ReadIloMies(
                        v_row);
                }
                else
                {
                    // Unlike lookup 54, KRST and NrInw are reset directly on the link here, not
                    // through nested members.
                    tableAMSezonLink107.ResetIdentity();
                    tableAMSezonLink107.Rok = 0;
                    tableAMSezonLink107.KRST = 0;
                    tableAMSezonLink107.NrInw = "";
                    tableAMSezonLink107.IloMies = 0;
                }
            }
        }
    }
}
