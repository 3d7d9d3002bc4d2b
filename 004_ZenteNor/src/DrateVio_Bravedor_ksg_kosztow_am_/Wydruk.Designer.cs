using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections;

using ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_ {
    public class Wydruk : Form {
        public ExecutionControl executionControl;

        public FieldStack reflect;

        public GUIOutputEngine IOPrinter;

        private System.ComponentModel.IContainer components;

        public WideLabel Label_Zaklad;

        public TextEditor EdittableROB_Rozkosz_MPKKlucz;

        public WideLabel Label_Stanowisko;

        public WideLabel Label_MPK;

        public WideLabel LabelEmpty_Name;

        public bool field_v_byla_nowa_strona;

        public bool isDirty_v_byla_nowa_strona;

        private const string format_v_byla_nowa_strona = "X";

        public bool isDirty_vLinia1;

        private const string format_vLinia1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public bool isDirty_vLinia2;

        private const string format_vLinia2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public bool isDirty_vLinia3;

        private const string format_vLinia3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        [ParentProgram(false, true)]
        public Selekcja parent;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z vs_SyZak {
            get {
                return data_vs_SyZak;
            }
        }

        private DataSY_zakladu_Z data_vs_SyZak = new DataSY_zakladu_Z();

        public virtual String Formatv_byla_nowa_strona {
            get {
                return "X";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_byla_nowa_strona  {
          get { return field_v_byla_nowa_strona; }
          set {
            if(field_v_byla_nowa_strona != value) {
              field_v_byla_nowa_strona = value;
              isDirty_v_byla_nowa_strona = true;
              if(eventUpdate_v_byla_nowa_strona!=null) eventUpdate_v_byla_nowa_strona(this, null);
            }
          }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String v_byla_nowa_strona_String {
          get { return Language.Str(v_byla_nowa_strona, "X"); }
          set {
            v_byla_nowa_strona = Language.ValBool(value, "X");
          }
        }

        public virtual String FormatvLinia1 {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public string field_vLinia1 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia1  {
          get { return field_vLinia1; }
          set {
            if(field_vLinia1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
              field_vLinia1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
              isDirty_vLinia1 = true;
              if(eventUpdate_vLinia1!=null) eventUpdate_vLinia1(this, null);
            }
          }
        }

        public virtual String FormatvLinia2 {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public string field_vLinia2 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia2  {
          get { return field_vLinia2; }
          set {
            if(field_vLinia2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
              field_vLinia2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
              isDirty_vLinia2 = true;
              if(eventUpdate_vLinia2!=null) eventUpdate_vLinia2(this, null);
            }
          }
        }

        public virtual String FormatvLinia3 {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public string field_vLinia3 = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vLinia3  {
          get { return field_vLinia3; }
          set {
            if(field_vLinia3 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
              field_vLinia3 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
              isDirty_vLinia3 = true;
              if(eventUpdate_vLinia3!=null) eventUpdate_vLinia3(this, null);
            }
          }
        }

        public CursorParkControl recordInitControl;

        public CursorParkControl recordFinalizeControl;

        public DataEngine DataSourcetableROB_Rozkosz;

        public RalsaDex.TableROB_Rozkosz tableROB_Rozkosz = new RalsaDex.TableROB_Rozkosz();

        private DataEngine DataSource18tableAMNKaSTra;

        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink18 = new RalsaDex.TableAMNKaSTra();

        private DataEngine DataSource24tableAMSZakl;

        public RalsaDex.TableAMSZakl tableAMSZaklLink24 = new RalsaDex.TableAMSZakl();

        private DataEngine DataSource30tableAMStanKosz;

        public RalsaDex.TableAMStanKosz tableAMStanKoszLink30 = new RalsaDex.TableAMStanKosz();

        private DataEngine DataSource37tableSMPK;

        public RalsaDex.TableSMPK tableSMPKLink37 = new RalsaDex.TableSMPK();

        public Opcje_wydruku TaskOpcje_wydruku;

        public Ogolem TaskOgolem;

        public DrukStanZakl TaskDrukStanZakl;

        public Sumy TaskSumy;

        public Sumy_KOP TaskSumy_KOP;

        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

        public IiTN_decyzja ProgiTN_decyzja;

        private DataS_Kwota data_v_S_AmBil_Subs = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Subs {
            get {
                return data_v_S_AmBil_Subs;
            }
        }

        private DataS_Kwota data_v_S_AmBil_Synt = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Synt {
            get {
                return data_v_S_AmBil_Synt;
            }
        }

        private DataS_Kwota data_v_S_AmBil_Stan = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Stan {
            get {
                return data_v_S_AmBil_Stan;
            }
        }

        private DataS_Kwota data_v_S_AmBil_Zak = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Zak {
            get {
                return data_v_S_AmBil_Zak;
            }
        }

        private DataS_Kwota data_v_S_AmBil_Wydr = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmBil_Wydr {
            get {
                return data_v_S_AmBil_Wydr;
            }
        }

        private DataS_Kwota data_v_S_AmPod_Subs = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Subs {
            get {
                return data_v_S_AmPod_Subs;
            }
        }

        private DataS_Kwota data_v_S_AmPod_Synt = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Synt {
            get {
                return data_v_S_AmPod_Synt;
            }
        }

        private DataS_Kwota data_v_S_AmPod_Stan = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Stan {
            get {
                return data_v_S_AmPod_Stan;
            }
        }

        private DataS_Kwota data_v_S_AmPod_Zak = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Zak {
            get {
                return data_v_S_AmPod_Zak;
            }
        }

        private DataS_Kwota data_v_S_AmPod_Wydr = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPod_Wydr {
            get {
                return data_v_S_AmPod_Wydr;
            }
        }

        private DataS_Kwota data_v_S_AmNKUP_Subs = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Subs {
            get {
                return data_v_S_AmNKUP_Subs;
            }
        }

        private DataS_Kwota data_v_S_AmNKUP_Synt = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Synt {
            get {
                return data_v_S_AmNKUP_Synt;
            }
        }

        private DataS_Kwota data_v_S_AmNKUP_Stan = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Stan {
            get {
                return data_v_S_AmNKUP_Stan;
            }
        }

        private DataS_Kwota data_v_S_AmNKUP_Zak = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Zak {
            get {
                return data_v_S_AmNKUP_Zak;
            }
        }

        private DataS_Kwota data_v_S_AmNKUP_Wydr = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmNKUP_Wydr {
            get {
                return data_v_S_AmNKUP_Wydr;
            }
        }

        private DataS_Kwota data_v_S_AmPB_Subs = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Subs {
            get {
                return data_v_S_AmPB_Subs;
            }
        }

        private DataS_Kwota data_v_S_AmPB_Synt = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Synt {
            get {
                return data_v_S_AmPB_Synt;
            }
        }

        private DataS_Kwota data_v_S_AmPB_Stan = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Stan {
            get {
                return data_v_S_AmPB_Stan;
            }
        }

        private DataS_Kwota data_v_S_AmPB_Zak = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Zak {
            get {
                return data_v_S_AmPB_Zak;
            }
        }

        private DataS_Kwota data_v_S_AmPB_Wydr = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_S_AmPB_Wydr {
            get {
                return data_v_S_AmPB_Wydr;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_SyStan {
            get {
                return data_vs_SyStan;
            }
        }

        private DataKonto_anal_ data_vs_SyStan = new DataKonto_anal_();

        private DataS_Kwota data_vS_Analit_AmBil = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_Analit_AmBil {
            get {
                return data_vS_Analit_AmBil;
            }
        }

        private DataS_Kwota data_vS_Analit_AmPod = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_Analit_AmPod {
            get {
                return data_vS_Analit_AmPod;
            }
        }

        private DataS_Kwota data_vS_Analit_Kol8 = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_Analit_Kol8 {
            get {
                return data_vS_Analit_Kol8;
            }
        }

        private DataS_Kwota data_vS_Analit_Kol9 = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_Analit_Kol9 {
            get {
                return data_vS_Analit_Kol9;
            }
        }

        private DataS_Kwota data_vS_KRST_AmBil = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_KRST_AmBil {
            get {
                return data_vS_KRST_AmBil;
            }
        }

        private DataS_Kwota data_vS_KRST_AmPod = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_KRST_AmPod {
            get {
                return data_vS_KRST_AmPod;
            }
        }

        private DataS_Kwota data_vS_KRST_Kol8 = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_KRST_Kol8 {
            get {
                return data_vS_KRST_Kol8;
            }
        }

        private DataS_Kwota data_vS_KRST_Kol9 = new DataS_Kwota();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota vS_KRST_Kol9 {
            get {
                return data_vS_KRST_Kol9;
            }
        }

        public Wydruk() {
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk(Selekcja parentControl) {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        public event EventHandler eventUpdate_v_byla_nowa_strona;

        public event EventHandler eventUpdate_vLinia1;

        public event EventHandler eventUpdate_vLinia2;

        public event EventHandler eventUpdate_vLinia3;

        private void Update_SyZakTableROB_Rozkosz(Object sender, EventArgs e) {
            LoadTableRow24tableAMSZakl();
            LoadTableRow30tableAMStanKosz();
            vs_SyZak.SY_zakladu_Z = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z);
            BindControls();
        }

        private void Update_SyStanTableROB_Rozkosz(Object sender, EventArgs e) {
            LoadTableRow30tableAMStanKosz();
            vs_SyStan.Konto_anal_ = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") || Strings.StrEquals(parent.parent.P_Zbiorowka,"Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_);
            BindControls();
        }

        private void Update_MPKKluczTableROB_Rozkosz(Object sender, EventArgs e) {
            LoadTableRow37tableSMPK();
            BindControls();
        }

        private void Update_NrInwTableROB_Rozkosz(Object sender, EventArgs e) {
            LoadTableRow18tableAMNKaSTra();
            BindControls();
        }

        private void LoadTableRow24tableAMSZakl() {
            if(DataSource24tableAMSZakl != null) {
                DataSource24tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource24tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource24tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource24tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource24tableAMSZakl.ReinitSource();
            }
            if(DataSource24tableAMSZakl != null) {
                if(DataSource24tableAMSZakl.HasRow(0)) {
                    DataRowView row = DataSource24tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink24.ReadIdentity(row);
                    tableAMSZaklLink24.ReadRok(row);
                    tableAMSZaklLink24.ReadSyZak(row);
                    tableAMSZaklLink24.ReadNaZak(row);
                } else {
                    tableAMSZaklLink24.ResetIdentity();
                    tableAMSZaklLink24.Rok = 0;
                    tableAMSZaklLink24.SyZak = 0;
                    tableAMSZaklLink24.NaZak = "";
                }
            }
        }

        private void LoadTableRow30tableAMStanKosz() {
            if(DataSource30tableAMStanKosz != null) {
                DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource30tableAMStanKosz.ReinitSource();
            }
            if(DataSource30tableAMStanKosz != null) {
                if(DataSource30tableAMStanKosz.HasRow(0)) {
                    DataRowView row = DataSource30tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink30.ReadIdentity(row);
                    tableAMStanKoszLink30.ReadRok(row);
                    tableAMStanKoszLink30.ReadSyZak(row);
                    tableAMStanKoszLink30.ReadSyStan(row);
                    tableAMStanKoszLink30.ReadNaStan(row);
                } else {
                    tableAMStanKoszLink30.ResetIdentity();
                    tableAMStanKoszLink30.Rok = 0;
                    tableAMStanKoszLink30.SyZak = 0;
                    tableAMStanKoszLink30.SyStan = 0;
                    tableAMStanKoszLink30.NaStan = "";
                }
            }
        }

        private void LoadTableRow37tableSMPK() {
            if(DataSource37tableSMPK != null) {
                DataSource37tableSMPK.AddQuery("RokMin", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource37tableSMPK.AddQuery("RokMax", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource37tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                DataSource37tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                DataSource37tableSMPK.ReinitSource();
            }
            if(DataSource37tableSMPK != null) {
                if(DataSource37tableSMPK.HasRow(0)) {
                    DataRowView row = DataSource37tableSMPK.ReadRow(0);
                    tableSMPKLink37.ReadIdentity(row);
                    tableSMPKLink37.ReadRok(row);
                    tableSMPKLink37.ReadKontoMPK(row);
                    tableSMPKLink37.ReadNaMPK(row);
                } else {
                    tableSMPKLink37.ResetIdentity();
                    tableSMPKLink37.Rok.Rok = 0;
                    tableSMPKLink37.KontoMPK = "";
                    tableSMPKLink37.NaMPK.nazwa_1 = "";
                }
            }
        }

        private void LoadTableRow18tableAMNKaSTra() {
            if(DataSource18tableAMNKaSTra != null) {
                DataSource18tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                DataSource18tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                DataSource18tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                DataSource18tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                DataSource18tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                DataSource18tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                DataSource18tableAMNKaSTra.ReinitSource();
            }
            if(DataSource18tableAMNKaSTra != null) {
                if(DataSource18tableAMNKaSTra.HasRow(0)) {
                    DataRowView row = DataSource18tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink18.ReadIdentity(row);
                    tableAMNKaSTraLink18.ReadRok(row);
                    tableAMNKaSTraLink18.ReadMiesiac(row);
                    tableAMNKaSTraLink18.ReadNrInw(row);
                    tableAMNKaSTraLink18.ReadNazwa(row);
                } else {
                    tableAMNKaSTraLink18.ResetIdentity();
                    tableAMNKaSTraLink18.Rok = 0;
                    tableAMNKaSTraLink18.Miesiac = 0;
                    tableAMNKaSTraLink18.NrInw = "";
                    tableAMNKaSTraLink18.Nazwa = "";
                }
            }
        }


        private void RegisterUpdateHandlers() {
            tableROB_Rozkosz.KRST.eventUpdate_KRST  += new EventHandler(BindControls);
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z  += new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_  += new EventHandler(Update_SyStanTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_MPKKlucz += new EventHandler(Update_MPKKluczTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz += new EventHandler(BindControls);
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks  += new EventHandler(Update_NrInwTableROB_Rozkosz);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_SaBledy += new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Rok  += new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Miesiac  += new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_NrInw  += new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Nazwa  += new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_Rok  += new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_SyZak  += new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_NaZak  += new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_Rok  += new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_SyZak  += new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_SyStan  += new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_NaStan  += new EventHandler(BindControls);
            tableSMPKLink37.Rok.eventUpdate_Rok  += new EventHandler(BindControls);
            tableSMPKLink37.eventUpdate_KontoMPK  += new EventHandler(BindControls);
            tableSMPKLink37.NaMPK.eventUpdate_nazwa_1  += new EventHandler(BindControls);
            vs_SyZak.eventUpdate_SY_zakladu_Z  += new EventHandler(BindControls);
            vs_SyStan.eventUpdate_Konto_anal_  += new EventHandler(BindControls);
            v_S_AmBil_Subs.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmBil_Synt.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmBil_Stan.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmBil_Zak.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmBil_Wydr.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPod_Subs.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPod_Synt.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPod_Stan.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPod_Zak.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPod_Wydr.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmNKUP_Subs.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmNKUP_Synt.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmNKUP_Stan.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmNKUP_Zak.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmNKUP_Wydr.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPB_Subs.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPB_Synt.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPB_Stan.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPB_Zak.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            v_S_AmPB_Wydr.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            eventUpdate_v_byla_nowa_strona += new EventHandler(BindControls);
            eventUpdate_vLinia1 += new EventHandler(BindControls);
            eventUpdate_vLinia2 += new EventHandler(BindControls);
            eventUpdate_vLinia3 += new EventHandler(BindControls);
            vS_Analit_AmBil.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_Analit_AmPod.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_Analit_Kol8.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_Analit_Kol9.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_KRST_AmBil.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_KRST_AmPod.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_KRST_Kol8.eventUpdate_S_Kwota  += new EventHandler(BindControls);
            vS_KRST_Kol9.eventUpdate_S_Kwota  += new EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers() {
            tableROB_Rozkosz.KRST.eventUpdate_KRST  -= new EventHandler(BindControls);
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z  -= new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_  -= new EventHandler(Update_SyStanTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_MPKKlucz -= new EventHandler(Update_MPKKluczTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz -= new EventHandler(BindControls);
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks  -= new EventHandler(Update_NrInwTableROB_Rozkosz);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.Kol8.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.Kol9.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.WartPolis.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_SaBledy -= new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Rok  -= new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Miesiac  -= new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_NrInw  -= new EventHandler(BindControls);
            tableAMNKaSTraLink18.eventUpdate_Nazwa  -= new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_Rok  -= new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_SyZak  -= new EventHandler(BindControls);
            tableAMSZaklLink24.eventUpdate_NaZak  -= new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_Rok  -= new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_SyZak  -= new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_SyStan  -= new EventHandler(BindControls);
            tableAMStanKoszLink30.eventUpdate_NaStan  -= new EventHandler(BindControls);
            tableSMPKLink37.Rok.eventUpdate_Rok  -= new EventHandler(BindControls);
            tableSMPKLink37.eventUpdate_KontoMPK  -= new EventHandler(BindControls);
            tableSMPKLink37.NaMPK.eventUpdate_nazwa_1  -= new EventHandler(BindControls);
            vs_SyZak.eventUpdate_SY_zakladu_Z  -= new EventHandler(BindControls);
            vs_SyStan.eventUpdate_Konto_anal_  -= new EventHandler(BindControls);
            v_S_AmBil_Subs.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmBil_Synt.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmBil_Stan.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmBil_Zak.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmBil_Wydr.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPod_Subs.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPod_Synt.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPod_Stan.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPod_Zak.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPod_Wydr.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmNKUP_Subs.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmNKUP_Synt.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmNKUP_Stan.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmNKUP_Zak.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmNKUP_Wydr.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPB_Subs.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPB_Synt.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPB_Stan.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPB_Zak.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            v_S_AmPB_Wydr.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            eventUpdate_v_byla_nowa_strona -= new EventHandler(BindControls);
            eventUpdate_vLinia1 -= new EventHandler(BindControls);
            eventUpdate_vLinia2 -= new EventHandler(BindControls);
            eventUpdate_vLinia3 -= new EventHandler(BindControls);
            vS_Analit_AmBil.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_Analit_AmPod.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_Analit_Kol8.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_Analit_Kol9.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_KRST_AmBil.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_KRST_AmPod.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_KRST_Kol8.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
            vS_KRST_Kol9.eventUpdate_S_Kwota  -= new EventHandler(BindControls);
        }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableROB_Rozkosz.RegisterKRST(reflect);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterNrInw(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterKol8(reflect);
            tableROB_Rozkosz.RegisterKol9(reflect);
            tableROB_Rozkosz.RegisterWartPolis(reflect);
            tableROB_Rozkosz.RegisterSaBledy(reflect);
            tableAMNKaSTraLink18.RegisterRok(reflect);
            tableAMNKaSTraLink18.RegisterMiesiac(reflect);
            tableAMNKaSTraLink18.RegisterNrInw(reflect);
            tableAMNKaSTraLink18.RegisterNazwa(reflect);
            tableAMSZaklLink24.RegisterRok(reflect);
            tableAMSZaklLink24.RegisterSyZak(reflect);
            tableAMSZaklLink24.RegisterNaZak(reflect);
            tableAMStanKoszLink30.RegisterRok(reflect);
            tableAMStanKoszLink30.RegisterSyZak(reflect);
            tableAMStanKoszLink30.RegisterSyStan(reflect);
            tableAMStanKoszLink30.RegisterNaStan(reflect);
            tableSMPKLink37.RegisterRok(reflect);
            tableSMPKLink37.RegisterKontoMPK(reflect);
            tableSMPKLink37.RegisterNaMPK(reflect);
            data_vs_SyZak.Register(reflect, "vs-SyZak");
            data_vs_SyStan.Register(reflect, "vs-SyStan");
            data_v_S_AmBil_Subs.Register(reflect, "v-S AmBil    Subs");
            data_v_S_AmBil_Synt.Register(reflect, "v-S AmBil    Synt");
            data_v_S_AmBil_Stan.Register(reflect, "v-S AmBil    Stan");
            data_v_S_AmBil_Zak.Register(reflect, "v-S AmBil    Zak");
            data_v_S_AmBil_Wydr.Register(reflect, "v-S AmBil    Wydr");
            data_v_S_AmPod_Subs.Register(reflect, "v-S AmPod    Subs");
            data_v_S_AmPod_Synt.Register(reflect, "v-S AmPod    Synt");
            data_v_S_AmPod_Stan.Register(reflect, "v-S AmPod    Stan");
            data_v_S_AmPod_Zak.Register(reflect, "v-S AmPod    Zak");
            data_v_S_AmPod_Wydr.Register(reflect, "v-S AmPod    Wydr");
            data_v_S_AmNKUP_Subs.Register(reflect, "v-S AmNKUP   Subs");
            data_v_S_AmNKUP_Synt.Register(reflect, "v-S AmNKUP   Synt");
            data_v_S_AmNKUP_Stan.Register(reflect, "v-S AmNKUP   Stan");
            data_v_S_AmNKUP_Zak.Register(reflect, "v-S AmNKUP   Zak");
            data_v_S_AmNKUP_Wydr.Register(reflect, "v-S AmNKUP   Wydr");
            data_v_S_AmPB_Subs.Register(reflect, "v-S AmP>B    Subs");
            data_v_S_AmPB_Synt.Register(reflect, "v-S AmP>B    Synt");
            data_v_S_AmPB_Stan.Register(reflect, "v-S AmP>B    Stan");
            data_v_S_AmPB_Zak.Register(reflect, "v-S AmP>B    Zak");
            data_v_S_AmPB_Wydr.Register(reflect, "v-S AmP>B    Wydr");
            reflect.Register("v-byla nowa strona", null, typeof(bool), () => v_byla_nowa_strona, delegate(Object val) { v_byla_nowa_strona = (bool) val; }, delegate(Object val) { field_v_byla_nowa_strona = (bool) val; }, () => isDirty_v_byla_nowa_strona);
            reflect.Register("vLinia1", null, typeof(String), () => vLinia1, delegate(Object val) { vLinia1 = (String) val; }, delegate(Object val) { field_vLinia1 = (String) val; }, () => isDirty_vLinia1);
            reflect.Register("vLinia2", null, typeof(String), () => vLinia2, delegate(Object val) { vLinia2 = (String) val; }, delegate(Object val) { field_vLinia2 = (String) val; }, () => isDirty_vLinia2);
            reflect.Register("vLinia3", null, typeof(String), () => vLinia3, delegate(Object val) { vLinia3 = (String) val; }, delegate(Object val) { field_vLinia3 = (String) val; }, () => isDirty_vLinia3);
            data_vS_Analit_AmBil.Register(reflect, "vS Analit AmBil");
            data_vS_Analit_AmPod.Register(reflect, "vS Analit AmPod");
            data_vS_Analit_Kol8.Register(reflect, "vS Analit Kol8");
            data_vS_Analit_Kol9.Register(reflect, "vS Analit Kol9");
            data_vS_KRST_AmBil.Register(reflect, "vS KRST AmBil");
            data_vS_KRST_AmPod.Register(reflect, "vS KRST AmPod");
            data_vS_KRST_Kol8.Register(reflect, "vS KRST Kol8");
            data_vS_KRST_Kol9.Register(reflect, "vS KRST Kol9");
        }

        private void ResetDirty() {
            vs_SyZak.isDirty_SY_zakladu_Z = false;
            v_S_AmBil_Subs.isDirty_S_Kwota = false;
            v_S_AmBil_Synt.isDirty_S_Kwota = false;
            v_S_AmBil_Stan.isDirty_S_Kwota = false;
            v_S_AmBil_Zak.isDirty_S_Kwota = false;
            v_S_AmBil_Wydr.isDirty_S_Kwota = false;
            v_S_AmPod_Subs.isDirty_S_Kwota = false;
            v_S_AmPod_Synt.isDirty_S_Kwota = false;
            v_S_AmPod_Stan.isDirty_S_Kwota = false;
            v_S_AmPod_Zak.isDirty_S_Kwota = false;
            v_S_AmPod_Wydr.isDirty_S_Kwota = false;
            v_S_AmNKUP_Subs.isDirty_S_Kwota = false;
            v_S_AmNKUP_Synt.isDirty_S_Kwota = false;
            v_S_AmNKUP_Stan.isDirty_S_Kwota = false;
            v_S_AmNKUP_Zak.isDirty_S_Kwota = false;
            v_S_AmNKUP_Wydr.isDirty_S_Kwota = false;
            v_S_AmPB_Subs.isDirty_S_Kwota = false;
            v_S_AmPB_Synt.isDirty_S_Kwota = false;
            v_S_AmPB_Stan.isDirty_S_Kwota = false;
            v_S_AmPB_Zak.isDirty_S_Kwota = false;
            v_S_AmPB_Wydr.isDirty_S_Kwota = false;
            vs_SyStan.isDirty_Konto_anal_ = false;
            isDirty_v_byla_nowa_strona = false;
            isDirty_vLinia1 = false;
            isDirty_vLinia2 = false;
            isDirty_vLinia3 = false;
            vS_Analit_AmBil.isDirty_S_Kwota = false;
            vS_Analit_AmPod.isDirty_S_Kwota = false;
            vS_Analit_Kol8.isDirty_S_Kwota = false;
            vS_Analit_Kol9.isDirty_S_Kwota = false;
            vS_KRST_AmBil.isDirty_S_Kwota = false;
            vS_KRST_AmPod.isDirty_S_Kwota = false;
            vS_KRST_Kol8.isDirty_S_Kwota = false;
            vS_KRST_Kol9.isDirty_S_Kwota = false;
            tableROB_Rozkosz.ResetDirty();
            tableAMNKaSTraLink18.ResetDirty();
            tableAMSZaklLink24.ResetDirty();
            tableAMStanKoszLink30.ResetDirty();
            tableSMPKLink37.ResetDirty();
        }

        public static Wydruk Provide(Selekcja parentControl) {
            return new Wydruk(parentControl);
        }

        private void TaskInitialize() {
            executionControl.BindControls = false;
            parent.parent.v_LP = 0;
            v_byla_nowa_strona = false;
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int) Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        public virtual void TaskFinalize() {
            if(!executionControl.IsActive) return;
            if(!parent.parent.v_Czy_nacis_ESC) {
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("W");
                ProcessKeys(true);
                parent.parent.v_NR_Lini += 2;
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                if(parent.v_sa_bledy) {
                    IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Legenda_9", new object[]{}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
                }
                IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_KONIEC_11", new object[]{Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
            }
            if(parent.parent.v_Czy_nacis_ESC) {
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Przerwanie_wydruku_4", new object[]{}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
            }
            executionControl.IsActive = false;
        }

        public virtual void ChangeInitialize_field_vs_SyZakPREFIX() {
            if(parent.parent.Czy_byl_NAGL_wydruku) {
                v_byla_nowa_strona = true;
            }
            if(!(parent.parent.Czy_byl_NAGL_wydruku)) {
                parent.parent.Czy_byl_NAGL_wydruku = true;
                v_byla_nowa_strona = true;
            }
            if(Strings.StrEquals(parent.parent.P_Zbiorowka,"Z") && parent.parent.P_Nagl_zakladu.Tak_Nie_P) {
                parent.parent.v_NR_Lini += 3;
                TaskDrukStanZakl = DrukStanZakl.Provide(this);
                TaskDrukStanZakl.Run("Z");
                ProcessKeys(true);
            }
            v_S_AmBil_Zak.S_Kwota = ((decimal)0);
            v_S_AmPod_Zak.S_Kwota = ((decimal)0);
            v_S_AmNKUP_Zak.S_Kwota = ((decimal)0);
            v_S_AmPB_Zak.S_Kwota = ((decimal)0);
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_SyZakSUFIX() {
            if(Strings.StrEquals(parent.parent.P_Zbiorowka,"Z") || Strings.StrEquals(parent.parent.P_Zbiorowka,"S")) {
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("Z");
                ProcessKeys(true);
                parent.parent.v_NR_Lini += 2;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_vs_SyStanPREFIX() {
            if(Strings.StrEquals(parent.parent.P_Zbiorowka,"S")) {
                if(Strings.StrEquals(parent.parent.P_Zbiorowka,"S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P) {
                    TaskDrukStanZakl = DrukStanZakl.Provide(this);
                    TaskDrukStanZakl.Run("ST");
                    ProcessKeys(true);
                }
                if(Strings.StrEquals(parent.parent.P_Zbiorowka,"S") && parent.parent.P_Nagl_stanowiska.Tak_Nie_P) {
                    parent.parent.v_NR_Lini += 3;
                }
            }
            v_S_AmBil_Stan.S_Kwota = ((decimal)0);
            v_S_AmPod_Stan.S_Kwota = ((decimal)0);
            v_S_AmNKUP_Stan.S_Kwota = ((decimal)0);
            v_S_AmPB_Stan.S_Kwota = ((decimal)0);
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_vs_SyStanSUFIX() {
            if(Strings.StrEquals(parent.parent.P_Zbiorowka,"S")) {
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("ST");
                ProcessKeys(true);
                parent.parent.v_NR_Lini += 1;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_MPKKluczPREFIX() {
            if(parent.parent.P_Sum_sytetet.Tak_Nie_P) {
                v_S_AmBil_Synt.S_Kwota = ((decimal)0);
                v_S_AmPod_Synt.S_Kwota = ((decimal)0);
                v_S_AmNKUP_Synt.S_Kwota = ((decimal)0);
                v_S_AmPB_Synt.S_Kwota = ((decimal)0);
            }
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_MPKKluczSUFIX() {
            if(parent.parent.P_Sum_sytetet.Tak_Nie_P) {
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("SY");
                ProcessKeys(true);
                parent.parent.v_NR_Lini += 2;
            }
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_GrZdZdarzKluczPREFIX() {
            vS_Analit_AmBil.S_Kwota = ((decimal)0);
            vS_Analit_AmPod.S_Kwota = ((decimal)0);
            vS_Analit_Kol8.S_Kwota = ((decimal)0);
            vS_Analit_Kol9.S_Kwota = ((decimal)0);
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_GrZdZdarzKluczSUFIX() {
            parent.parent.v_LP = parent.parent.v_LP + 1;
            IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Rekord_Analityka", new object[]{Language.Str(parent.parent.v_LP, "####"), Language.Str(tableROB_Rozkosz.GrZdZdarzKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vS_Analit_AmBil.S_Kwota, "N#########.##C"), Language.Str(vS_Analit_AmPod.S_Kwota, "N#########.##C"), Language.Str(vS_Analit_Kol8.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.SaBledy ? "*" : "", "X")}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
            ProcessKeys(true);
        }

        public virtual void ChangeInitialize_field_KRSTPREFIX() {
            vS_KRST_AmBil.S_Kwota = ((decimal)0);
            vS_KRST_AmPod.S_Kwota = ((decimal)0);
            vS_KRST_Kol8.S_Kwota = ((decimal)0);
            vS_KRST_Kol9.S_Kwota = ((decimal)0);
            ProcessKeys(true);
        }

        public virtual void ChangeFinalize_field_KRSTSUFIX() {
            IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Rekord_Krst", new object[]{Language.Str(("Zespół KRŚT " + Language.Str(tableROB_Rozkosz.KRST.KRST, "###")), "XXXXXXXXXXXXXXXXXXXX"), Language.Str(vS_KRST_AmBil.S_Kwota, "N#########.##C"), Language.Str(vS_KRST_AmPod.S_Kwota, "N#########.##C"), Language.Str(vS_KRST_Kol8.S_Kwota, "N#########.##C")}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
            ProcessKeys(true);
        }

        public virtual void RowInitialize() {
            executionControl.FinalizeRecord = false;
            parent.v_sa_bledy = parent.v_sa_bledy || tableROB_Rozkosz.SaBledy;
            v_byla_nowa_strona = false;
            TaskSumy = Sumy.Provide(this);
            TaskSumy.Run();
            ProcessKeys(true);
            vS_Analit_AmBil.S_Kwota = vS_Analit_AmBil.S_Kwota + tableROB_Rozkosz.AmBil.S_Kwota;
            vS_Analit_AmPod.S_Kwota = vS_Analit_AmPod.S_Kwota + tableROB_Rozkosz.AmPod.S_Kwota;
            vS_Analit_Kol8.S_Kwota = vS_Analit_Kol8.S_Kwota + tableROB_Rozkosz.Kol8.S_Kwota;
            vS_Analit_Kol9.S_Kwota = vS_Analit_Kol9.S_Kwota + tableROB_Rozkosz.Kol9.S_Kwota;
            vS_KRST_AmBil.S_Kwota = vS_KRST_AmBil.S_Kwota + tableROB_Rozkosz.AmBil.S_Kwota;
            vS_KRST_AmPod.S_Kwota = vS_KRST_AmPod.S_Kwota + tableROB_Rozkosz.AmPod.S_Kwota;
            vS_KRST_Kol8.S_Kwota = vS_KRST_Kol8.S_Kwota + tableROB_Rozkosz.Kol8.S_Kwota;
            recordInitControl.Visible = false;
            vS_KRST_Kol9.S_Kwota = vS_KRST_Kol9.S_Kwota + tableROB_Rozkosz.Kol9.S_Kwota;
            ProcessKeys(true);
        }

        public virtual void RowContent() {
            ProcessKeys(true);
        }

        public virtual void RowFinalize() {
            if(executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            if(parent.parent.v_DrukStodkowTrwalych) {
                IOPrinter.Append("ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Rekord_NrInw", new object[]{Language.Str(((Strings.STrim(tableROB_Rozkosz.NrInw.S_Indeks) + " ") + Strings.STrim(tableAMNKaSTraLink18.Nazwa)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_Rozkosz.AmBil.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.AmPod.S_Kwota, "N#########.##C"), Language.Str(tableROB_Rozkosz.Kol8.S_Kwota, "N#########.##C")}, new object[]{Language.Str(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(("Za okres: " + Language.Str(parent.parent.P_Mc_od.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_od.Rok, "####") + " do " + Language.Str(parent.parent.P_Mc_do.Miesiac, "##P0Z0") + " / " + Language.Str(parent.parent.P_Rok_do.Rok, "####")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(vLinia3, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Auth.Users.LoggedUserDate, "DD/MM/YYYY"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(Strings.STrim(parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Language.ReportPage(0, 0), "####")});
            }
            if(Strings.StrEquals(Keyboard.GetLastKey(),"<Esc>")) {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }

        private void InitDatabaseNames() {
            RalsaDex.TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
        }

        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            tableROB_Rozkosz.SetFields("KRST,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,NrInw,AmBil,AmPod,AmNKUP,Kol8,Kol9,WartPolis,SaBledy");
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("");
            tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(3, true));
            DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
            if(DataSourcetableROB_Rozkosz != null) DataSourcetableROB_Rozkosz.InitSource();
            tableAMNKaSTraLink18.SetFields("Rok,Miesiac,NrInw,Nazwa,KRST");
            tableAMNKaSTraLink18.CreateTable();
            tableAMNKaSTraLink18.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink18.SetOrder(tableAMNKaSTraLink18.GetKey(1, true));
            DataSource18tableAMNKaSTra = tableAMNKaSTraLink18.GetSource();
            tableAMSZaklLink24.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink24.CreateTable();
            tableAMSZaklLink24.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink24.SetOrder(tableAMSZaklLink24.GetKey(1, true));
            DataSource24tableAMSZakl = tableAMSZaklLink24.GetSource();
            tableAMStanKoszLink30.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink30.CreateTable();
            tableAMStanKoszLink30.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink30.SetOrder(tableAMStanKoszLink30.GetKey(1, true));
            DataSource30tableAMStanKosz = tableAMStanKoszLink30.GetSource();
            tableSMPKLink37.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink37.CreateTable();
            tableSMPKLink37.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink37.SetOrder(tableSMPKLink37.GetKey(1, true));
            DataSource37tableSMPK = tableSMPKLink37.GetSource();
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            IOPrinter = new GUIOutputEngine(this, "ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Wydruk_Naglowek_STR_pelny_SZ_2Header", "Report_Wydruk_stopkaStr_2Footer", true, true);
            executionControl.ShowDialog((Form) this);
            RalsaDex.TableROB_Rozkosz.ResetSource();
        }

        public virtual void Terminate() {
            if(executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if(TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
            if(TaskOgolem != null) TaskOgolem.Terminate();
            if(TaskDrukStanZakl != null) TaskDrukStanZakl.Terminate();
            if(TaskSumy != null) TaskSumy.Terminate();
            if(TaskSumy_KOP != null) TaskSumy_KOP.Terminate();
            if(ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
            if(ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if(ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity();
            DataSource18tableAMNKaSTra = null;
            tableAMNKaSTraLink18.ResetIdentity();
            DataSource24tableAMSZakl = null;
            tableAMSZaklLink24.ResetIdentity();
            DataSource30tableAMStanKosz = null;
            tableAMStanKoszLink30.ResetIdentity();
            DataSource37tableSMPK = null;
            tableSMPKLink37.ResetIdentity();
            if(IOPrinter != null) IOPrinter.Generate();
            IOPrinter = null;
        }

        protected override void OnClosed(EventArgs e) {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm() {
            if(TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
            if(TaskOgolem != null) TaskOgolem.CloseForm();
            if(TaskDrukStanZakl != null) TaskDrukStanZakl.CloseForm();
            if(TaskSumy != null) TaskSumy.CloseForm();
            if(TaskSumy_KOP != null) TaskSumy_KOP.CloseForm();
            if(ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
            if(ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if(ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
            if(Visible && !executionControl.IsOnClosed) Close();
        }

        private void Wydruk_Click(System.Object sender, EventArgs e) {
            if(executionControl.IsActive) executionControl.FocusCurrent();
        }

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool wasKeyPressed = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            if(result && !wasKeyPressed) {
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            } else {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            if(!executionControl.IsCreateMode) {
                tableROB_Rozkosz.ResetIdentity();
                tableAMNKaSTraLink18.ResetIdentity();
                tableAMSZaklLink24.ResetIdentity();
                tableAMStanKoszLink30.ResetIdentity();
                tableSMPKLink37.ResetIdentity();
                if(DataSourcetableROB_Rozkosz == null) { RegisterUpdateHandlers(); return false ; }
                if(!DataSourcetableROB_Rozkosz.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false ; }
                DataRowView RowdataROB_Rozkosz = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
                tableROB_Rozkosz.ReadIdentity(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadKRST(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadSyZak(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadSyStan(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadMPKKlucz(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadGrZdZdarzKlucz(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadNrInw(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadAmBil(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadAmPod(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadAmNKUP(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadKol8(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadKol9(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadWartPolis(RowdataROB_Rozkosz);
                tableROB_Rozkosz.ReadSaBledy(RowdataROB_Rozkosz);
                if(DataSource18tableAMNKaSTra != null) {
                    DataSource18tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource18tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource18tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource18tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource18tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource18tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource18tableAMNKaSTra.ReinitSource();
                }
                if(DataSource18tableAMNKaSTra != null) {
                    if(DataSource18tableAMNKaSTra.HasRow(0)) {
                        DataRowView RowdataAMNKaSTra = DataSource18tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink18.ReadIdentity(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadRok(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadMiesiac(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadNrInw(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadNazwa(RowdataAMNKaSTra);
                    } else {
                        tableAMNKaSTraLink18.ResetIdentity();
                        tableAMNKaSTraLink18.Rok = 0;
                        tableAMNKaSTraLink18.Miesiac = 0;
                        tableAMNKaSTraLink18.NrInw = "";
                        tableAMNKaSTraLink18.Nazwa = "";
                    }
                }
                if(DataSource24tableAMSZakl != null) {
                    DataSource24tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource24tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource24tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource24tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource24tableAMSZakl.ReinitSource();
                }
                if(DataSource24tableAMSZakl != null) {
                    if(DataSource24tableAMSZakl.HasRow(0)) {
                        DataRowView RowdataAMSZakl = DataSource24tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink24.ReadIdentity(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadRok(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadSyZak(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadNaZak(RowdataAMSZakl);
                    } else {
                        tableAMSZaklLink24.ResetIdentity();
                        tableAMSZaklLink24.Rok = 0;
                        tableAMSZaklLink24.SyZak = 0;
                        tableAMSZaklLink24.NaZak = "";
                    }
                }
                if(DataSource30tableAMStanKosz != null) {
                    DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource30tableAMStanKosz.ReinitSource();
                }
                if(DataSource30tableAMStanKosz != null) {
                    if(DataSource30tableAMStanKosz.HasRow(0)) {
                        DataRowView RowdataAMStanKosz = DataSource30tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink30.ReadIdentity(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadRok(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadSyZak(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadSyStan(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadNaStan(RowdataAMStanKosz);
                    } else {
                        tableAMStanKoszLink30.ResetIdentity();
                        tableAMStanKoszLink30.Rok = 0;
                        tableAMStanKoszLink30.SyZak = 0;
                        tableAMStanKoszLink30.SyStan = 0;
                        tableAMStanKoszLink30.NaStan = "";
                    }
                }
                if(DataSource37tableSMPK != null) {
                    DataSource37tableSMPK.AddQuery("RokMin", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource37tableSMPK.AddQuery("RokMax", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource37tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource37tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource37tableSMPK.ReinitSource();
                }
                if(DataSource37tableSMPK != null) {
                    if(DataSource37tableSMPK.HasRow(0)) {
                        DataRowView RowdataSMPK = DataSource37tableSMPK.ReadRow(0);
                        tableSMPKLink37.ReadIdentity(RowdataSMPK);
                        tableSMPKLink37.ReadRok(RowdataSMPK);
                        tableSMPKLink37.ReadKontoMPK(RowdataSMPK);
                        tableSMPKLink37.ReadNaMPK(RowdataSMPK);
                    } else {
                        tableSMPKLink37.ResetIdentity();
                        tableSMPKLink37.Rok.Rok = 0;
                        tableSMPKLink37.KontoMPK = "";
                        tableSMPKLink37.NaMPK.nazwa_1 = "";
                    }
                }
                vs_SyZak.SY_zakladu_Z = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z);
                vs_SyStan.Konto_anal_ = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") || Strings.StrEquals(parent.parent.P_Zbiorowka,"Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_);
            } else {
                tableROB_Rozkosz.ResetIdentity();
                tableAMNKaSTraLink18.ResetIdentity();
                tableAMSZaklLink24.ResetIdentity();
                tableAMStanKoszLink30.ResetIdentity();
                tableSMPKLink37.ResetIdentity();
                tableROB_Rozkosz.KRST.KRST = 0;
                tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
                tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
                tableROB_Rozkosz.MPKKlucz = "";
                tableROB_Rozkosz.GrZdZdarzKlucz = "";
                tableROB_Rozkosz.NrInw.S_Indeks = "";
                tableROB_Rozkosz.AmBil.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.AmPod.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.AmNKUP.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.Kol8.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.Kol9.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.WartPolis.S_Kwota = System.Decimal.Zero;
                tableROB_Rozkosz.SaBledy = false;
                if(DataSource18tableAMNKaSTra != null) {
                    DataSource18tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource18tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink18.PrepareRok(parent.parent.P_Rok_do.Rok));
                    DataSource18tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource18tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink18.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
                    DataSource18tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource18tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink18.PrepareNrInw(tableROB_Rozkosz.NrInw.S_Indeks));
                    DataSource18tableAMNKaSTra.ReinitSource();
                }
                if(DataSource18tableAMNKaSTra != null) {
                    if(DataSource18tableAMNKaSTra.HasRow(0)) {
                        DataRowView RowdataAMNKaSTra = DataSource18tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink18.ReadIdentity(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadRok(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadMiesiac(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadNrInw(RowdataAMNKaSTra);
                        tableAMNKaSTraLink18.ReadNazwa(RowdataAMNKaSTra);
                    } else {
                        tableAMNKaSTraLink18.ResetIdentity();
                        tableAMNKaSTraLink18.Rok = 0;
                        tableAMNKaSTraLink18.Miesiac = 0;
                        tableAMNKaSTraLink18.NrInw = "";
                        tableAMNKaSTraLink18.Nazwa = "";
                    }
                }
                if(DataSource24tableAMSZakl != null) {
                    DataSource24tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource24tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink24.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource24tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource24tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink24.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource24tableAMSZakl.ReinitSource();
                }
                if(DataSource24tableAMSZakl != null) {
                    if(DataSource24tableAMSZakl.HasRow(0)) {
                        DataRowView RowdataAMSZakl = DataSource24tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink24.ReadIdentity(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadRok(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadSyZak(RowdataAMSZakl);
                        tableAMSZaklLink24.ReadNaZak(RowdataAMSZakl);
                    } else {
                        tableAMSZaklLink24.ResetIdentity();
                        tableAMSZaklLink24.Rok = 0;
                        tableAMSZaklLink24.SyZak = 0;
                        tableAMSZaklLink24.NaZak = "";
                    }
                }
                if(DataSource30tableAMStanKosz != null) {
                    DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    DataSource30tableAMStanKosz.ReinitSource();
                }
                if(DataSource30tableAMStanKosz != null) {
                    if(DataSource30tableAMStanKosz.HasRow(0)) {
                        DataRowView RowdataAMStanKosz = DataSource30tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink30.ReadIdentity(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadRok(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadSyZak(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadSyStan(RowdataAMStanKosz);
                        tableAMStanKoszLink30.ReadNaStan(RowdataAMStanKosz);
                    } else {
                        tableAMStanKoszLink30.ResetIdentity();
                        tableAMStanKoszLink30.Rok = 0;
                        tableAMStanKoszLink30.SyZak = 0;
                        tableAMStanKoszLink30.SyStan = 0;
                        tableAMStanKoszLink30.NaStan = "";
                    }
                }
                if(DataSource37tableSMPK != null) {
                    DataSource37tableSMPK.AddQuery("RokMin", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource37tableSMPK.AddQuery("RokMax", tableSMPKLink37.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource37tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource37tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink37.PrepareKontoMPK(tableROB_Rozkosz.MPKKlucz));
                    DataSource37tableSMPK.ReinitSource();
                }
                if(DataSource37tableSMPK != null) {
                    if(DataSource37tableSMPK.HasRow(0)) {
                        DataRowView RowdataSMPK = DataSource37tableSMPK.ReadRow(0);
                        tableSMPKLink37.ReadIdentity(RowdataSMPK);
                        tableSMPKLink37.ReadRok(RowdataSMPK);
                        tableSMPKLink37.ReadKontoMPK(RowdataSMPK);
                        tableSMPKLink37.ReadNaMPK(RowdataSMPK);
                    } else {
                        tableSMPKLink37.ResetIdentity();
                        tableSMPKLink37.Rok.Rok = 0;
                        tableSMPKLink37.KontoMPK = "";
                        tableSMPKLink37.NaMPK.nazwa_1 = "";
                    }
                }
                vs_SyZak.SY_zakladu_Z = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z);
                vs_SyStan.Konto_anal_ = (Strings.StrEquals(parent.parent.P_Zbiorowka,"P") || Strings.StrEquals(parent.parent.P_Zbiorowka,"Z") ? 0 : tableROB_Rozkosz.SyStan.Konto_anal_);
            }
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                if(TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                if(TaskOgolem != null) TaskOgolem.ProcessKeys(sendKeyBack);
                if(TaskDrukStanZakl != null) TaskDrukStanZakl.ProcessKeys(sendKeyBack);
                if(TaskSumy != null) TaskSumy.ProcessKeys(sendKeyBack);
                if(TaskSumy_KOP != null) TaskSumy_KOP.ProcessKeys(sendKeyBack);
                if(ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                if(ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                if(ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                string key = Keyboard.PeekKeyBuffer();
                if(string.IsNullOrEmpty(key)) return false;
                key = Keyboard.PoolKeyBuffer();
                if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
                if(Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }
                if(Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if(RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if(Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if(RowLoadData(0)) BindControls(); else Terminate();
                    key = null;
                }
                if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if(!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
                    key = null;
                }
                if(Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if(!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if(sendKeyBack && key != null) Keyboard.SendKeys(key);
            } finally {
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm() {
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            for(int RowCounter=0; RowLoadData(RowCounter); RowCounter=(RowCounter+1)) {
                reflect.UndoRecordData();
                if(RowCounter != 0) {
                    if(tableROB_Rozkosz.KRST.isDirty_KRST || tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                        ChangeFinalize_field_KRSTSUFIX();
                    };
                };
                if(RowCounter != 0) {
                    if(tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                        ChangeFinalize_field_GrZdZdarzKluczSUFIX();
                    };
                };
                if(RowCounter != 0) {
                    if(tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                        ChangeFinalize_field_MPKKluczSUFIX();
                    };
                };
                if(RowCounter != 0) {
                    if(vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                        ChangeFinalize_field_vs_SyStanSUFIX();
                    };
                };
                if(RowCounter != 0) {
                    if(vs_SyZak.isDirty_SY_zakladu_Z) {
                        ChangeFinalize_field_vs_SyZakSUFIX();
                    };
                };
                reflect.RedoRecordData();
                if(RowCounter == 0 || vs_SyZak.isDirty_SY_zakladu_Z) {
                    ChangeInitialize_field_vs_SyZakPREFIX();
                };
                if(RowCounter == 0 || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                    ChangeInitialize_field_vs_SyStanPREFIX();
                };
                if(RowCounter == 0 || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                    ChangeInitialize_field_MPKKluczPREFIX();
                };
                if(RowCounter == 0 || tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                    ChangeInitialize_field_GrZdZdarzKluczPREFIX();
                };
                if(RowCounter == 0 || tableROB_Rozkosz.KRST.isDirty_KRST || tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z) {
                    ChangeInitialize_field_KRSTPREFIX();
                };
                ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                reflect.MemorizeRecordData();
                if(executionControl.IsCreateMode) {
                    tableROB_Rozkosz.Insert();
                    tableAMNKaSTraLink18.Update();
                    tableAMSZaklLink24.Update();
                    tableAMStanKoszLink30.Update();
                    tableSMPKLink37.Update();
                };
                if(executionControl.IsUpdateMode) {
                    tableROB_Rozkosz.Update();
                    tableAMNKaSTraLink18.Update();
                    tableAMSZaklLink24.Update();
                    tableAMStanKoszLink30.Update();
                    tableSMPKLink37.Update();
                };
                if(executionControl.IsDeleteMode) {
                    tableROB_Rozkosz.Delete();
                    tableAMNKaSTraLink18.Update();
                    tableAMSZaklLink24.Update();
                    tableAMStanKoszLink30.Update();
                    tableSMPKLink37.Update();
                };
                executionControl.ApplicationEvents();
            };
            if(executionControl.CurrentDataRow > 0) {
                ChangeFinalize_field_KRSTSUFIX();
            };
            if(executionControl.CurrentDataRow > 0) {
                ChangeFinalize_field_GrZdZdarzKluczSUFIX();
            };
            if(executionControl.CurrentDataRow > 0) {
                ChangeFinalize_field_MPKKluczSUFIX();
            };
            if(executionControl.CurrentDataRow > 0) {
                ChangeFinalize_field_vs_SyStanSUFIX();
            };
            if(executionControl.CurrentDataRow > 0) {
                ChangeFinalize_field_vs_SyZakSUFIX();
            };
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if(IOPrinter != null) IOPrinter.Generate();
            IOPrinter = null;
            executionControl.IsActive = false;
            if(Visible) Close();
        }

        private void Wydruk_Shown(System.Object sender, EventArgs e) {
        }

        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if(tabIndex == EdittableROB_Rozkosz_MPKKlucz.TabIndex + 1) ProcessKeys(true);
            if(tabIndex == recordFinalizeControl.TabIndex) {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void Wydruk_KeyDown(System.Object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(Object sender, EventArgs e) {
            BindControls();
        }

        private void BindControls() {
            if(executionControl == null || !executionControl.BindControls) return;
            this.ControlBox = false;
            EdittableROB_Rozkosz_MPKKlucz.ReadOnly = executionControl.IsSelectMode;
            string vtableROB_Rozkosz_MPKKlucz = "";
            vtableROB_Rozkosz_MPKKlucz = tableROB_Rozkosz.MPKKlucz;
            EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(vtableROB_Rozkosz_MPKKlucz);
            Runtime.UpdateActiveControl((ContainerControl) this);
        }

        private void EdittableROB_Rozkosz_MPKKlucz_Enter(Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (Control) sender;
            if(executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableROB_Rozkosz_MPKKlucz_Validated(Object sender, System.EventArgs e) {
            if(executionControl.BindControls && EdittableROB_Rozkosz_MPKKlucz.Enabled && !EdittableROB_Rozkosz_MPKKlucz.ReadOnly && EdittableROB_Rozkosz_MPKKlucz.IsUserModified) {
                tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
            }
            executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void recordInitControl_Validated(System.Object sender, EventArgs e) {
            if((executionControl.PreviousControl != ((Control) sender))) {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(System.Object sender, EventArgs e) {
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if(ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Label_Zaklad = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
            this.Label_Stanowisko = new KMPRuntime.UI.WideLabel();
            this.Label_MPK = new KMPRuntime.UI.WideLabel();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.Label_Zaklad.AllowBreak = true;
            this.Label_Zaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Zaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Zaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Zaklad.Location = new System.Drawing.Point(10, 13);
            this.Label_Zaklad.Name = "Label_Zaklad";
            this.Label_Zaklad.Size = new System.Drawing.Size(42, 13);
            this.Label_Zaklad.TabIndex = 0;
            this.Label_Zaklad.TabStop = false;
            this.Label_Zaklad.Text = " Zakład";
            this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(55, 13);
            this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
            this.EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(28, 15);
            this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 4;
            this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
            this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);
            this.Label_Stanowisko.AllowBreak = true;
            this.Label_Stanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Stanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Stanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Stanowisko.Location = new System.Drawing.Point(95, 13);
            this.Label_Stanowisko.Name = "Label_Stanowisko";
            this.Label_Stanowisko.Size = new System.Drawing.Size(62, 13);
            this.Label_Stanowisko.TabIndex = 0;
            this.Label_Stanowisko.TabStop = false;
            this.Label_Stanowisko.Text = " Stanowisko";
            this.Label_MPK.AllowBreak = true;
            this.Label_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_MPK.Location = new System.Drawing.Point(230, 13);
            this.Label_MPK.Name = "Label_MPK";
            this.Label_MPK.Size = new System.Drawing.Size(31, 13);
            this.Label_MPK.TabIndex = 0;
            this.Label_MPK.TabStop = false;
            this.Label_MPK.Text = " MPK";
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(340, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "/";
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 86;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(428, 37);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.Label_MPK);
            this.Controls.Add(this.Label_Stanowisko);
            this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
            this.Controls.Add(this.Label_Zaklad);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(125, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Drukuję";
            this.Click +=new EventHandler(Wydruk_Click);
            this.Shown +=new EventHandler(Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
