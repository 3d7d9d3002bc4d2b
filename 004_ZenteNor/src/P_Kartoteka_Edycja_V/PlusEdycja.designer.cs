namespace ZenteNor.P_Kartoteka_Edycja_V
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    using KMPRuntime;
    using KMPRuntime.Lang;
    using RalsaDex;
    
    #region Data

    public partial class PlusEdycja : Form
    {
        public event EventHandler eventUpdate_Stacz;
        public event EventHandler eventUpdate_v_jest_Z_A_K_L_A_D;
        public event EventHandler eventUpdate_v_jest_S_T_A_N_K_Osz;
        public event EventHandler eventUpdate_v_jest_M_A_T_O_D_P;
        public event EventHandler eventUpdate_v_jest_D_O_S_T_A_Wca;
        public event EventHandler eventUpdate_v_jest_R_O_M_A_J;
        public event EventHandler eventUpdate_v_jest_SY_GR_RO_MAJ;
        public event EventHandler eventUpdate_v_jest_SSGW;
        public event EventHandler eventUpdate_v_jest_RODZ_DZ;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_RODZAJ_WNP_String
        {
            get
            {
                return Language.Str(v_jest_RODZAJ_WNP, "X");
            }

            set
            {
                v_jest_RODZAJ_WNP = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_v_jest_RODZAJ_WNP;

        public virtual string Formatv_jest_GRUPA_WNP
        {
            get
            {
                return "X";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_GRUPA_WNP
        {
            get
            {
                return field_v_jest_GRUPA_WNP;
            }
            set
            {
                if (field_v_jest_GRUPA_WNP != value)
                {
                    field_v_jest_GRUPA_WNP = value;

                    isDirty_v_jest_GRUPA_WNP = true;
                    if (eventUpdate_v_jest_GRUPA_WNP != null)
                    {
                        eventUpdate_v_jest_GRUPA_WNP(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_GRUPA_WNP_String
        {
            get
            {
                return Language.Str(v_jest_GRUPA_WNP, "X");
            }

            set
            {
                v_jest_GRUPA_WNP = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_v_jest_GRUPA_WNP;

        public virtual string Formatv_jest_DOTACJA
        {
            get
            {
                return "X";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_DOTACJA
        {
            get
            {
                return field_v_jest_DOTACJA;
            }
            set
            {
                if (field_v_jest_DOTACJA != value)
                {
                    field_v_jest_DOTACJA = value;

                    isDirty_v_jest_DOTACJA = true;
                    if (eventUpdate_v_jest_DOTACJA != null)
                    {
                        eventUpdate_v_jest_DOTACJA(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_DOTACJA_String
        {
            get
            {
                return Language.Str(v_jest_DOTACJA, "X");
            }

            set
            {
                v_jest_DOTACJA = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_v_jest_DOTACJA;

        public virtual string Formatv_I
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_I
        {
            get
            {
                return field_v_I;
            }
            set
            {
                if (this.field_v_I != Language.ZeroStr(value, "UA"))
                {
                    field_v_I = Language.ZeroStr(value, "UA");
                    isDirty_v_I = true;
                    if (eventUpdate_v_I != null)
                    {
                        eventUpdate_v_I(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_I;

        public virtual string Formatv_II
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_II
        {
            get
            {
                return field_v_II;
            }
            set
            {
                if (this.field_v_II != Language.ZeroStr(value, "UA"))
                {
                    field_v_II = Language.ZeroStr(value, "UA");
                    isDirty_v_II = true;
                    if (eventUpdate_v_II != null)
                    {
                        eventUpdate_v_II(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_II;

        public virtual string Formatv_III
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_III
        {
            get
            {
                return field_v_III;
            }
            set
            {
                if (this.field_v_III != Language.ZeroStr(value, "UA"))
                {
                    field_v_III = Language.ZeroStr(value, "UA");
                    isDirty_v_III = true;
                    if (eventUpdate_v_III != null)
                    {
                        eventUpdate_v_III(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_III;

        public virtual string Formatv_IV
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_IV
        {
            get
            {
                return field_v_IV;
            }
            set
            {
                if (this.field_v_IV != Language.ZeroStr(value, "UA"))
                {
                    field_v_IV = Language.ZeroStr(value, "UA");
                    isDirty_v_IV = true;
                    if (eventUpdate_v_IV != null)
                    {
                        eventUpdate_v_IV(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_IV;

        public virtual string Formatv_V
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_V
        {
            get
            {
                return field_v_V;
            }
            set
            {
                if (this.field_v_V != Language.ZeroStr(value, "UA"))
                {
                    field_v_V = Language.ZeroStr(value, "UA");
                    isDirty_v_V = true;
                    if (eventUpdate_v_V != null)
                    {
                        eventUpdate_v_V(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_V;

        public virtual string Formatv_VI
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_VI
        {
            get
            {
                return field_v_VI;
            }
            set
            {
                if (this.field_v_VI != Language.ZeroStr(value, "UA"))
                {
                    field_v_VI = Language.ZeroStr(value, "UA");
                    isDirty_v_VI = true;
                    if (eventUpdate_v_VI != null)
                    {
                        eventUpdate_v_VI(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_VI;

        public virtual string Formatv_VII
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_VII
        {
            get
            {
                return field_v_VII;
            }
            set
            {
                if (this.field_v_VII != Language.ZeroStr(value, "UA"))
                {
                    field_v_VII = Language.ZeroStr(value, "UA");
                    isDirty_v_VII = true;
                    if (eventUpdate_v_VII != null)
                    {
                        eventUpdate_v_VII(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_VII;

        public virtual string Formatv_VIII
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_VIII
        {
            get
            {
                return field_v_VIII;
            }
            set
            {
                if (this.field_v_VIII != Language.ZeroStr(value, "UA"))
                {
                    field_v_VIII = Language.ZeroStr(value, "UA");
                    isDirty_v_VIII = true;
                    if (eventUpdate_v_VIII != null)
                    {
                        eventUpdate_v_VIII(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_VIII;

        public virtual string Formatv_IX
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_IX
        {
            get
            {
                return field_v_IX;
            }
            set
            {
                if (this.field_v_IX != Language.ZeroStr(value, "UA"))
                {
                    field_v_IX = Language.ZeroStr(value, "UA");
                    isDirty_v_IX = true;
                    if (eventUpdate_v_IX != null)
                    {
                        eventUpdate_v_IX(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_IX;

        public virtual string Formatv_X
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_X
        {
            get
            {
                return field_v_X;
            }
            set
            {
                if (this.field_v_X != Language.ZeroStr(value, "UA"))
                {
                    field_v_X = Language.ZeroStr(value, "UA");
                    isDirty_v_X = true;
                    if (eventUpdate_v_X != null)
                    {
                        eventUpdate_v_X(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_X;

        public virtual string Formatv_XI
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_XI
        {
            get
            {
                return field_v_XI;
            }
            set
            {
                if (this.field_v_XI != Language.ZeroStr(value, "UA"))
                {
                    field_v_XI = Language.ZeroStr(value, "UA");
                    isDirty_v_XI = true;
                    if (eventUpdate_v_XI != null)
                    {
                        eventUpdate_v_XI(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_XI;

        public virtual string Formatv_XII
        {
            get
            {
                return "UA";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_XII
        {
            get
            {
                return field_v_XII;
            }
            set
            {
                if (this.field_v_XII != Language.ZeroStr(value, "UA"))
                {
                    field_v_XII = Language.ZeroStr(value, "UA");
                    isDirty_v_XII = true;
                    if (eventUpdate_v_XII != null)
                    {
                        eventUpdate_v_XII(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_v_XII;

        public virtual string Formatv_jest_T_Y_P
        {
            get
            {
                return "X";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_T_Y_P
        {
            get
            {
                return field_v_jest_T_Y_P;
            }
            set
            {
                if (field_v_jest_T_Y_P != value)
                {
                    field_v_jest_T_Y_P = value;

                    isDirty_v_jest_T_Y_P = true;
                    if (eventUpdate_v_jest_T_Y_P != null)
                    {
                        eventUpdate_v_jest_T_Y_P(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_T_Y_P_String
        {
            get
            {
                return Language.Str(v_jest_T_Y_P, "X");
            }

            set
            {
                v_jest_T_Y_P = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_v_jest_T_Y_P;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P VE_WskUzywania
        {
            get
            {
                return data_VE_WskUzywania;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota POM_WBrutto_BO
        {
            get
            {
                return data_POM_WBrutto_BO;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota POM_UmorzenieBO
        {
            get
            {
                return data_POM_UmorzenieBO;
            }
        }
        public virtual string Formatv_pierwszy_raz
        {
            get
            {
                return "X";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_pierwszy_raz
        {
            get
            {
                return field_v_pierwszy_raz;
            }
            set
            {
                if (field_v_pierwszy_raz != value)
                {
                    field_v_pierwszy_raz = value;

                    isDirty_v_pierwszy_raz = true;
                    if (eventUpdate_v_pierwszy_raz != null)
                    {
                        eventUpdate_v_pierwszy_raz(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_pierwszy_raz_String
        {
            get
            {
                return Language.Str(v_pierwszy_raz, "X");
            }

            set
            {
                v_pierwszy_raz = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_v_pierwszy_raz;

        public virtual string FormatKL_Usun
        {
            get
            {
                return "XXXXXXX";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Usun
        {
            get
            {
                return field_KL_Usun;
            }
            set
            {
                if (this.field_KL_Usun != Language.ZeroStr(value, "XXXXXXX"))
                {
                    field_KL_Usun = Language.ZeroStr(value, "XXXXXXX");
                    isDirty_KL_Usun = true;
                    if (eventUpdate_KL_Usun != null)
                    {
                        eventUpdate_KL_Usun(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_Usun;

        public virtual string FormatKL_Wart
        {
            get
            {
                return "XXXXXXX";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Wart
        {
            get
            {
                return field_KL_Wart;
            }
            set
            {
                if (this.field_KL_Wart != Language.ZeroStr(value, "XXXXXXX"))
                {
                    field_KL_Wart = Language.ZeroStr(value, "XXXXXXX");
                    isDirty_KL_Wart = true;
                    if (eventUpdate_KL_Wart != null)
                    {
                        eventUpdate_KL_Wart(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_Wart;

        public virtual string FormatKL_CzSkl
        {
            get
            {
                return format_KL_CzSkl;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_CzSkl
        {
            get
            {
                return field_KL_CzSkl;
            }
            set
            {
                if (this.field_KL_CzSkl != Language.ZeroStr(value, format_KL_CzSkl))
                {
                    field_KL_CzSkl = Language.ZeroStr(value, format_KL_CzSkl);
                    isDirty_KL_CzSkl = true;
                    if (eventUpdate_KL_CzSkl != null)
                    {
                        eventUpdate_KL_CzSkl(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_CzSkl;

        public virtual string FormatKL_Opis
        {
            get
            {
                return "XXXXXXX";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Opis
        {
            get
            {
                return field_KL_Opis;
            }
            set
            {
                if (this.field_KL_Opis != Language.ZeroStr(value, "XXXXXXX"))
                {
                    field_KL_Opis = Language.ZeroStr(value, "XXXXXXX");
                    isDirty_KL_Opis = true;
                    if (eventUpdate_KL_Opis != null)
                    {
                        eventUpdate_KL_Opis(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_Opis;

        public virtual string FormatKL_Konta
        {
            get
            {
                return "XXXXXXXX";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Konta
        {
            get
            {
                return field_KL_Konta;
            }
            set
            {
                if (this.field_KL_Konta != Language.ZeroStr(value, "XXXXXXXX"))
                {
                    field_KL_Konta = Language.ZeroStr(value, "XXXXXXXX");
                    isDirty_KL_Konta = true;
                    if (eventUpdate_KL_Konta != null)
                    {
                        eventUpdate_KL_Konta(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_Konta;

        public virtual string FormatKL_Kart_
        {
            get
            {
                return "XXXXXXXX";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_Kart_
        {
            get
            {
                return field_KL_Kart_;
            }
            set
            {
                if (this.field_KL_Kart_ != Language.ZeroStr(value, "XXXXXXXX"))
                {
                    field_KL_Kart_ = Language.ZeroStr(value, "XXXXXXXX");
                    isDirty_KL_Kart_ = true;
                    if (eventUpdate_KL_Kart_ != null)
                    {
                        eventUpdate_KL_Kart_(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_KL_Kart_;

        void Update_SyZakTableAMNKaSTra(Object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSZakl();
            this.LoadTableRow30tableAMStanKosz();
            this.LoadTableRow43tableAMSMOd();
            this.BindControls();
        }

        void Update_SyStanTableAMNKaSTra(Object sender, EventArgs e)
        {
            this.LoadTableRow30tableAMStanKosz();
            this.LoadTableRow43tableAMSMOd();
            this.BindControls();
        }

        void Update_SyModTableAMNKaSTra(Object sender, EventArgs e)
        {
            this.LoadTableRow43tableAMSMOd();
            this.BindControls();
        }

        void Update_SyDostTableAMNKaSTra(Object sender, EventArgs e)
        {
            this.LoadTableRow57tableAMSlDost();
            this.BindControls();
        }

        void Update_SyRoMajTableAMNKaSTra(Object sender, EventArgs e)
        {
            this.LoadTableRow69tableAMRoMaj();
            this.BindControls();
        }

        void Update_SyGrRoMajTableAMRoMajLink69(Object sender, EventArgs e)
        {
            this.LoadTableRow81tableAMGrupRoMa();
            this.BindControls();
        }
    }

    #endregion Data
}
