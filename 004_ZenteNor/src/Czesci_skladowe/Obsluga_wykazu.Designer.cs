using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Czesci_skladowe
{
    public partial class Obsluga_wykazu : System.Windows.Forms.Form
    {
        private const string format_KL_usun = "XXXXXXX";
        private const string format_KL_dopisz = "XXXXXXXXX";
        private const string format_KL_modyfikuj = "XXXXXXX";
        private const string format_KL_TAB = "XXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_KL_OK = "XXXXXXXX";
        public string field_KL_usun = Language.ZeroStr("", format_KL_usun);
        public string field_KL_dopisz = Language.ZeroStr("", format_KL_dopisz);
        public string field_KL_modyfikuj = Language.ZeroStr("", format_KL_modyfikuj);
        public string field_KL_TAB = Language.ZeroStr("", format_KL_TAB);
        public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
        private RalsaDex.DataTak_Nie_P data_V_Sa_rekordy = new RalsaDex.DataTak_Nie_P();
        public string field_v_KL_OK = Language.ZeroStr("", format_v_KL_OK);
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public bool isDirty_KL_usun;
        public bool isDirty_KL_dopisz;
        public bool isDirty_KL_modyfikuj;
        public bool isDirty_KL_TAB;
        public bool isDirty_v_KL_OK;
        private static Obsluga_wykazu singleton = null;
        [ParentProgram(false, true)] public Czesci_skladowe parent;
        public DataEngine DataSourcetableAMCzSkl;
        public Edycja TaskEdycja;
        public Usun TaskUsun;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        private System.ComponentModel.IContainer components;
        private Obsluga_wykazuTable_15 TableObsluga_wykazu;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Nazwa;
        public KMPRuntime.UI.WideLabel LabelNr_fabryczny;
        public KMPRuntime.UI.TextEditor EdittableAMCzSkl_NrFabr;
        public KMPRuntime.UI.WideLabel LabelOpis;
        public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Opis1;
        public KMPRuntime.UI.TextEditor EdittableAMCzSkl_Opis2;
        public KMPRuntime.UI.WideLabel LabelData_zakupu;
        public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzZakup;
        public KMPRuntime.UI.WideLabel LabelData_przychodu;
        public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzPrzych;
        public KMPRuntime.UI.WideLabel LabelData_przyjecia_do_eksploatacji;
        public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzEkspl;
        public KMPRuntime.UI.WideLabel LabelData_rozchodu;
        public KMPRuntime.UI.DateEditor EdittableAMCzSkl_DzRozch;
        public KMPRuntime.UI.WideButton ButtonF3_Usun;
        public KMPRuntime.UI.WideButton ButtonF4_Dopisz;
        public KMPRuntime.UI.WideButton ButtonF5_Modyfikacja;
        public KMPRuntime.UI.WideButton ButtonPowrot;
        public KMPRuntime.UI.WideButton ButtonPobierz;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        public event System.EventHandler eventUpdate_KL_usun;
        
        public event System.EventHandler eventUpdate_KL_dopisz;
        
        public event System.EventHandler eventUpdate_KL_modyfikuj;
        
        public event System.EventHandler eventUpdate_KL_TAB;
        
        public event System.EventHandler eventUpdate_v_KL_OK;
        
        private void RegisterUpdateHandlers()
        {
            tableAMCzSkl.eventUpdate_Rok += this.BindControls;
            tableAMCzSkl.eventUpdate_Miesiac += this.BindControls;
            tableAMCzSkl.eventUpdate_KRST += this.BindControls;
            tableAMCzSkl.eventUpdate_NrInw += this.BindControls;
            tableAMCzSkl.eventUpdate_NrCzSkl += this.BindControls;
            tableAMCzSkl.eventUpdate_Ilo += this.BindControls;
            tableAMCzSkl.eventUpdate_Cena += this.BindControls;
            tableAMCzSkl.eventUpdate_WPBrutto += this.BindControls;
            tableAMCzSkl.eventUpdate_UmNarast += this.BindControls;
            tableAMCzSkl.eventUpdate_McProd += this.BindControls;
            tableAMCzSkl.eventUpdate_RokProd += this.BindControls;
            tableAMCzSkl.eventUpdate_SyDost += this.BindControls;
            tableAMCzSkl.eventUpdate_Nazwa += this.BindControls;
            tableAMCzSkl.eventUpdate_NrFabr += this.BindControls;
            tableAMCzSkl.eventUpdate_Opis1 += this.BindControls;
            tableAMCzSkl.eventUpdate_Opis2 += this.BindControls;
            tableAMCzSkl.eventUpdate_DzZakup += this.BindControls;
            tableAMCzSkl.eventUpdate_DzPrzych += this.BindControls;
            tableAMCzSkl.eventUpdate_DzEkspl += this.BindControls;
            tableAMCzSkl.eventUpdate_DzRozch += this.BindControls;
            eventUpdate_KL_usun += this.BindControls;
            eventUpdate_KL_dopisz += this.BindControls;
            eventUpdate_KL_modyfikuj += this.BindControls;
            eventUpdate_KL_TAB += this.BindControls;
            V_Sa_rekordy.eventUpdate_Tak_Nie_P += this.BindControls;
            eventUpdate_v_KL_OK += this.BindControls;
            parent.eventUpdate_PAR_Tryb += this.BindControls;
            parent.eventUpdate_PAR_Slownik += this.BindControls;
        }
        
        private void UnregisterUpdateHandlers()
        {
            tableAMCzSkl.eventUpdate_Rok -= this.BindControls;
            tableAMCzSkl.eventUpdate_Miesiac -= this.BindControls;
            tableAMCzSkl.eventUpdate_KRST -= this.BindControls;
            tableAMCzSkl.eventUpdate_NrInw -= this.BindControls;
            tableAMCzSkl.eventUpdate_NrCzSkl -= this.BindControls;
            tableAMCzSkl.eventUpdate_Ilo -= this.BindControls;
            tableAMCzSkl.eventUpdate_Cena -= this.BindControls;
            tableAMCzSkl.eventUpdate_WPBrutto -= this.BindControls;
            tableAMCzSkl.eventUpdate_UmNarast -= this.BindControls;
            tableAMCzSkl.eventUpdate_McProd -= this.BindControls;
            tableAMCzSkl.eventUpdate_RokProd -= this.BindControls;
            tableAMCzSkl.eventUpdate_SyDost -= this.BindControls;
            tableAMCzSkl.eventUpdate_Nazwa -= this.BindControls;
            tableAMCzSkl.eventUpdate_NrFabr -= this.BindControls;
            tableAMCzSkl.eventUpdate_Opis1 -= this.BindControls;
            tableAMCzSkl.eventUpdate_Opis2 -= this.BindControls;
            tableAMCzSkl.eventUpdate_DzZakup -= this.BindControls;
            tableAMCzSkl.eventUpdate_DzPrzych -= this.BindControls;
            tableAMCzSkl.eventUpdate_DzEkspl -= this.BindControls;
            tableAMCzSkl.eventUpdate_DzRozch -= this.BindControls;
            eventUpdate_KL_usun -= this.BindControls;
            eventUpdate_KL_dopisz -= this.BindControls;
            eventUpdate_KL_modyfikuj -= this.BindControls;
            eventUpdate_KL_TAB -= this.BindControls;
            V_Sa_rekordy.eventUpdate_Tak_Nie_P -= this.BindControls;
            eventUpdate_v_KL_OK -= this.BindControls;
            parent.eventUpdate_PAR_Tryb -= this.BindControls;
            parent.eventUpdate_PAR_Slownik -= this.BindControls;
        }
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMCzSkl.RegisterRok(reflect);
            tableAMCzSkl.RegisterMiesiac(reflect);
            tableAMCzSkl.RegisterKRST(reflect);
            tableAMCzSkl.RegisterNrInw(reflect);
            tableAMCzSkl.RegisterNrCzSkl(reflect);
            tableAMCzSkl.RegisterIlo(reflect);
            tableAMCzSkl.RegisterCena(reflect);
            tableAMCzSkl.RegisterWPBrutto(reflect);
            tableAMCzSkl.RegisterUmNarast(reflect);
            tableAMCzSkl.RegisterMcProd(reflect);
            tableAMCzSkl.RegisterRokProd(reflect);
            tableAMCzSkl.RegisterSyDost(reflect);
            tableAMCzSkl.RegisterNazwa(reflect);
            tableAMCzSkl.RegisterNrFabr(reflect);
            tableAMCzSkl.RegisterOpis1(reflect);
            tableAMCzSkl.RegisterOpis2(reflect);
            tableAMCzSkl.RegisterDzZakup(reflect);
            tableAMCzSkl.RegisterDzPrzych(reflect);
            tableAMCzSkl.RegisterDzEkspl(reflect);
            tableAMCzSkl.RegisterDzRozch(reflect);
            reflect.Register("KL-usuń", null, typeof(string),
                             delegate { return this.KL_usun; },
                             delegate(object val) { this.KL_usun = (string)val; },
                             delegate(object val) { this.field_KL_usun = (string)val; },
                             delegate { return this.isDirty_KL_usun; }
                            );
            reflect.Register("KL-dopisz", null, typeof(string),
                             delegate { return this.KL_dopisz; },
                             delegate(object val) { this.KL_dopisz = (string)val; },
                             delegate(object val) { this.field_KL_dopisz = (string)val; },
                             delegate { return this.isDirty_KL_dopisz; }
                            );
            reflect.Register("KL-modyfikuj", null, typeof(string),
                             delegate { return this.KL_modyfikuj; },
                             delegate(object val) { this.KL_modyfikuj = (string)val; },
                             delegate(object val) { this.field_KL_modyfikuj = (string)val; },
                             delegate { return this.isDirty_KL_modyfikuj; }
                            );
            reflect.Register("KL-TAB", null, typeof(string),
                             delegate { return this.KL_TAB; },
                             delegate(object val) { this.KL_TAB = (string)val; },
                             delegate(object val) { this.field_KL_TAB = (string)val; },
                             delegate { return this.isDirty_KL_TAB; }
                            );
            data_V_Sa_rekordy.Register(reflect, "V Są rekordy");
            reflect.Register("v-KL OK", null, typeof(string),
                             delegate { return this.v_KL_OK; },
                             delegate(object val) { this.v_KL_OK = (string)val; },
                             delegate(object val) { this.field_v_KL_OK = (string)val; },
                             delegate { return this.isDirty_v_KL_OK; }
                            );
        }
        
        private void ResetDirty()
        {
            isDirty_KL_usun = false;
            isDirty_KL_dopisz = false;
            isDirty_KL_modyfikuj = false;
            isDirty_KL_TAB = false;
            V_Sa_rekordy.isDirty_Tak_Nie_P = false;
            isDirty_v_KL_OK = false;
            tableAMCzSkl.ResetDirty();
        }
        
        public virtual string FormatKL_usun
        {
            get
            {
                return format_KL_usun;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_usun
        {
            get
            {
                return field_KL_usun;
            }
            set
            {
                if (field_KL_usun != Language.ZeroStr(value, format_KL_usun))
                {
                    field_KL_usun = Language.ZeroStr(value, format_KL_usun);
                    isDirty_KL_usun = true;
                    if (eventUpdate_KL_usun != null)
                    {
                        eventUpdate_KL_usun((object)this, null);
                    }
                }
            }
        }
        
        public virtual string FormatKL_dopisz
        {
            get
            {
                return format_KL_dopisz;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_dopisz
        {
            get
            {
                return field_KL_dopisz;
            }
            set
            {
                if (field_KL_dopisz != Language.ZeroStr(value, format_KL_dopisz))
                {
                    field_KL_dopisz = Language.ZeroStr(value, format_KL_dopisz);
                    isDirty_KL_dopisz = true;
                    if (eventUpdate_KL_dopisz != null)
                    {
                        eventUpdate_KL_dopisz((object)this, null);
                    }
                }
            }
        }
        
        public virtual string FormatKL_modyfikuj
        {
            get
            {
                return format_KL_modyfikuj;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_modyfikuj
        {
            get
            {
                return field_KL_modyfikuj;
            }
            set
            {
                if (field_KL_modyfikuj != Language.ZeroStr(value, format_KL_modyfikuj))
                {
                    field_KL_modyfikuj = Language.ZeroStr(value, format_KL_modyfikuj);
                    isDirty_KL_modyfikuj = true;
                    if (eventUpdate_KL_modyfikuj != null)
                    {
                        eventUpdate_KL_modyfikuj((object)this, null);
                    }
                }
            }
        }
        
        public virtual string FormatKL_TAB
        {
            get
            {
                return format_KL_TAB;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string KL_TAB
        {
            get
            {
                return field_KL_TAB;
            }
            set
            {
                if (field_KL_TAB != Language.ZeroStr(value, format_KL_TAB))
                {
                    field_KL_TAB = Language.ZeroStr(value, format_KL_TAB);
                    isDirty_KL_TAB = true;
                    if (eventUpdate_KL_TAB != null)
                    {
                        eventUpdate_KL_TAB((object)this, null);
                    }
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P V_Sa_rekordy
        {
            get
            {
                return data_V_Sa_rekordy;
            }
        }
        
        public virtual string Formatv_KL_OK
        {
            get
            {
                return format_v_KL_OK;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_KL_OK
        {
            get
            {
                return field_v_KL_OK;
            }
            set
            {
                if (field_v_KL_OK != Language.ZeroStr(value, format_v_KL_OK))
                {
                    field_v_KL_OK = Language.ZeroStr(value, format_v_KL_OK);
                    isDirty_v_KL_OK = true;
                    if (eventUpdate_v_KL_OK != null)
                    {
                        eventUpdate_v_KL_OK((object)this, null);
                    }
                }
            }
        }
        
        public static Obsluga_wykazu Provide(Czesci_skladowe parentControl)
        {
            if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
            {
                if (singleton != null && singleton.Visible)
                {
                    singleton.Close();
                }
                singleton = new Obsluga_wykazu(parentControl);
            }
            else
            {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }
        
        private void ResetData()
        {
            this.recordInitControl.Visible = true;
            UnregisterUpdateHandlers();
            tableAMCzSkl = new RalsaDex.TableAMCzSkl();
            field_KL_usun = Language.ZeroStr("", format_KL_usun);
            field_KL_dopisz = Language.ZeroStr("", format_KL_dopisz);
            field_KL_modyfikuj = Language.ZeroStr("", format_KL_modyfikuj);
            field_KL_TAB = Language.ZeroStr("", format_KL_TAB);
            V_Sa_rekordy.Reset();
            field_v_KL_OK = Language.ZeroStr("", format_v_KL_OK);
            DataSourcetableAMCzSkl = null;
            ResetDirty();
            TableObsluga_wykazu.parentTask = this;
            TableObsluga_wykazu.ResetData();
            RegisterUpdateHandlers();
            RegisterFields();
        }
        
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            KL_usun = "F3 Usuń";
            KL_dopisz = "F4 Dopisz";
            KL_modyfikuj = "F5 Mod.";
            executionControl.BindControls = true;
        }
        
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            if (!V_Sa_rekordy.Tak_Nie_P && Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                if (TaskEdycja != null)
                {
                    TaskEdycja.Terminate();
                }
                TaskEdycja = Edycja.Provide(this);
                TaskEdycja.Run();
                ProcessKeys(true);
            }
            if (!V_Sa_rekordy.Tak_Nie_P && !Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Obiekt nie ma części składowych");
                ProcessKeys(true);
            }
            executionControl.IsActive = false;
        }
        
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            V_Sa_rekordy.Tak_Nie_P = true;
            this.recordInitControl.Visible = false;
            if (parent.vs_daj_F4)
            {
                parent.vs_daj_F4 = false;
                Keyboard.KeyPut(EventDefs.KeyF4);
            }
            ProcessKeys(true);
        }
        
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            if (parent.PAR_Slownik)
            {
                parent.RET_Numer.Nr_kolejny = (int)tableAMCzSkl.NrCzSkl;
            }
            ProcessKeys(true);
            if (executionControl.IsUpdateMode)
            {
                tableAMCzSkl.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMCzSkl.Insert();
            }
        }
        
        public virtual void EventCustomActivationUser_Action_11()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
            return;
        }
        
        public virtual bool EventCustomKeyF3_20()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                TaskUsun = Usun.Provide(this);
                TaskUsun.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        public virtual bool EventCustomActivationUser_Action_3_20()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                TaskUsun = Usun.Provide(this);
                TaskUsun.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        public virtual bool EventCustomKeyF5_22()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z"))
            {
                if (TaskEdycja != null)
                {
                    TaskEdycja.Terminate();
                }
                TaskEdycja = Edycja.Provide(this);
                TaskEdycja.Run(true);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        public virtual bool EventCustomActivationUser_Action_5_22()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z"))
            {
                if (TaskEdycja != null)
                {
                    TaskEdycja.Terminate();
                }
                TaskEdycja = Edycja.Provide(this);
                TaskEdycja.Run(true);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        public virtual bool EventCustomKeyF4_20()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                if (TaskEdycja != null)
                {
                    TaskEdycja.Terminate();
                }
                TaskEdycja = Edycja.Provide(this);
                TaskEdycja.Run(false);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        public virtual bool EventCustomActivationUser_Action_4_20()
        {
            if (Strings.StrEquals(parent.PAR_Tryb, "B"))
            {
                if (TaskEdycja != null)
                {
                    TaskEdycja.Terminate();
                }
                TaskEdycja = Edycja.Provide(this);
                TaskEdycja.Run(false);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        
        private void InitDatabase()
        {
            tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,Ilo,Cena,WPBrutto,UmNarast,McProd,RokProd,SyDost,Nazwa,NrFabr,Opis1,Opis2,DzZakup,DzPrzych,DzEkspl,DzRozch");
            tableAMCzSkl.CreateTable();
            tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
            DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
            if (DataSourcetableAMCzSkl != null)
            {
                DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.PAR_Mc.Miesiac));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.PAR_Mc.Miesiac));
                DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.PAR_KRST.KRST));
                DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.PAR_KRST.KRST));
                DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
                DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
                DataSourcetableAMCzSkl.InitSource();
            }
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, false, false);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if (TaskEdycja != null)
            {
                TaskEdycja.Terminate();
            }
            if (TaskUsun != null)
            {
                TaskUsun.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            TableObsluga_wykazu.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }
        
        protected override void OnClosed(System.EventArgs e)
        {
            singleton = null;
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        public virtual void CloseForm()
        {
            if (TaskEdycja != null)
            {
                TaskEdycja.CloseForm();
            }
            if (TaskUsun != null)
            {
                TaskUsun.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }
        
        private void Obsluga_wykazu_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        
        private void Obsluga_wykazu_Activated(object sender, System.EventArgs e)
        {
            if (!executionControl.IsActive)
            {
                executionControl.ReinitDialog(this);
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            bool result;
            bool stepDataSource = parent.v0_modyfikacja;
            if (executionControl.CurrentDataRow != -1)
            {
                if (stepDataSource)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        public virtual bool DataInitialize(int RowNumber)
        {
            System.Data.DataRowView dataRow;
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode || RowNumber != 0)
            {
                tableAMCzSkl.ResetIdentity();
                if (DataSourcetableAMCzSkl == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableAMCzSkl.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                dataRow = DataSourcetableAMCzSkl.ReadRow(RowNumber);
                tableAMCzSkl.ReadIdentity(dataRow);
                tableAMCzSkl.ReadRok(dataRow);
                tableAMCzSkl.ReadMiesiac(dataRow);
                tableAMCzSkl.ReadKRST(dataRow);
                tableAMCzSkl.ReadNrInw(dataRow);
                tableAMCzSkl.ReadNrCzSkl(dataRow);
                tableAMCzSkl.ReadIlo(dataRow);
                tableAMCzSkl.ReadCena(dataRow);
                tableAMCzSkl.ReadWPBrutto(dataRow);
                tableAMCzSkl.ReadUmNarast(dataRow);
                tableAMCzSkl.ReadMcProd(dataRow);
                tableAMCzSkl.ReadRokProd(dataRow);
                tableAMCzSkl.ReadSyDost(dataRow);
                tableAMCzSkl.ReadNazwa(dataRow);
                tableAMCzSkl.ReadNrFabr(dataRow);
                tableAMCzSkl.ReadOpis1(dataRow);
                tableAMCzSkl.ReadOpis2(dataRow);
                tableAMCzSkl.ReadDzZakup(dataRow);
                tableAMCzSkl.ReadDzPrzych(dataRow);
                tableAMCzSkl.ReadDzEkspl(dataRow);
                tableAMCzSkl.ReadDzRozch(dataRow);
                KL_usun = "F3 Usuń";
                KL_dopisz = "F4 Dopisz";
                KL_modyfikuj = "F5 Mod.";
                KL_TAB = "TAB Poprzednia makieta";
                v_KL_OK = "Wybór";
            }
            else
            {
                tableAMCzSkl.ResetIdentity();
                tableAMCzSkl.Rok = 0;
                tableAMCzSkl.Miesiac = 0;
                tableAMCzSkl.KRST = 0;
                tableAMCzSkl.NrInw = "";
                tableAMCzSkl.NrCzSkl = 0;
                tableAMCzSkl.Ilo = 0;
                tableAMCzSkl.Cena = 0;
                tableAMCzSkl.WPBrutto = 0;
                tableAMCzSkl.UmNarast = 0;
                tableAMCzSkl.McProd = 0;
                tableAMCzSkl.RokProd = 0;
                tableAMCzSkl.SyDost = 0;
                tableAMCzSkl.Nazwa = "";
                tableAMCzSkl.NrFabr = "";
                tableAMCzSkl.Opis1 = "";
                tableAMCzSkl.Opis2 = "";
                tableAMCzSkl.DzZakup = Dates.InitialDate;
                tableAMCzSkl.DzPrzych = Dates.InitialDate;
                tableAMCzSkl.DzEkspl = Dates.InitialDate;
                tableAMCzSkl.DzRozch = Dates.InitialDate;
                KL_usun = "F3 Usuń";
                KL_dopisz = "F4 Dopisz";
                KL_modyfikuj = "F5 Mod.";
                KL_TAB = "TAB Poprzednia makieta";
                v_KL_OK = "Wybór";
            }
            RegisterUpdateHandlers();
            return true;
        }
    }
}
