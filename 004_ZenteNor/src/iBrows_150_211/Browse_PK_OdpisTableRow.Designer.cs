using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
    public class Browse_PK_OdpisTableRow : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Numer wiersza w tabeli
        /// </summary>
        public int RowNumber;
        /// <summary>
        /// Tabela, której dotyczy wiersz(Browse_PK_OdpisTable)
        /// </summary>
        Browse_PK_OdpisTable parentTable;

        public NumberEditor EdittablePK_Odpis_Rok_Rok;
        public NumberEditor EdittablePK_Odpis_Mies_Miesiac;
        public TextEditor EdittablePK_Odpis_Przedmiot;
        public TextEditor EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
        public TextEditor EdittablePK_Odpis_DodKlucz;
        public NumberEditor EdittablePK_Odpis_SyZak_SY_zakladu_Z;
        public NumberEditor EdittablePK_Odpis_SyStan_Konto_anal_;
        public TextEditor EdittablePK_Odpis_SySlow_SySlownik;
        public TextEditor EdittablePK_Odpis_NrInw_S_Indeks;
        public NumberEditor EdittablePK_Odpis_AmBil_S_Kwota;
        public NumberEditor EdittablePK_Odpis_AmPod_S_Kwota;
        public NumberEditor EdittablePK_Odpis_AmNKUP_S_Kwota;
        public NumberEditor EdittablePK_Odpis_SumKontr_S_Kwota;
        public NumberEditor EdittablePK_Odpis_FKAmBil_S_Kwota;
        public NumberEditor EdittablePK_Odpis_FKAmPod_S_Kwota;
        public NumberEditor EdittablePK_Odpis_FKAmNKUP_S_Kwota;
        public NumberEditor EdittablePK_Odpis_POMFKAmBil_S_Kwota;
        public NumberEditor EdittablePK_Odpis_POMFKAmPod_S_Kwota;
        public NumberEditor EdittablePK_Odpis_POMFKAmNKUP_S_Kwota;
        public TextEditor EdittablePK_Odpis_STAN;
        public TextEditor EdittablePK_Odpis_AmBilMa;
        public TextEditor EdittablePK_Odpis_AmPodWn;
        public TextEditor EdittablePK_Odpis_AmNKUPWn;
        public TextEditor EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ;
        public TextEditor EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia;
        public TextEditor EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ;
        public TextEditor EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia;
        public TextEditor EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ;
        public TextEditor EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia;
        public TextEditor EdittablePK_Odpis_RDAnalBil_RD_analityk_P;
        public TextEditor EdittablePK_Odpis_RDAnalPod_RD_analityk_P;
        public TextEditor EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P;
        public NumberEditor EdittablePK_Odpis_LiczFK;
        public TextEditor EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1;
        public TextEditor EdittablePK_Odpis_Koment_Komentarz;

        private System.Windows.Forms.Label borderLabelTop;
        private System.Windows.Forms.Label borderLabelBottom;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        private System.Windows.Forms.Label borderLabel79;
        private System.Windows.Forms.Label borderLabel80;
        private System.Windows.Forms.Label borderLabel81;
        private System.Windows.Forms.Label borderLabel82;
        private System.Windows.Forms.Label borderLabel83;
        private System.Windows.Forms.Label borderLabel84;
        private System.Windows.Forms.Label borderLabel85;
        private System.Windows.Forms.Label borderLabel86;
        private System.Windows.Forms.Label borderLabel87;
        private System.Windows.Forms.Label borderLabel88;
        private System.Windows.Forms.Label borderLabel89;
        private System.Windows.Forms.Label borderLabel90;
        private System.Windows.Forms.Label borderLabel91;
        private System.Windows.Forms.Label borderLabel92;
        private System.Windows.Forms.Label borderLabel93;
        private System.Windows.Forms.Label borderLabel94;
        private System.Windows.Forms.Label borderLabel95;
        private System.Windows.Forms.Label borderLabel96;
        private System.Windows.Forms.Label borderLabel97;
        private System.Windows.Forms.Label borderLabel98;
        private System.Windows.Forms.Label borderLabel99;
        private System.Windows.Forms.Label borderLabel100;
        private System.Windows.Forms.Label borderLabel101;
        private System.Windows.Forms.Label borderLabel102;
        private System.Windows.Forms.Label borderLabel103;
        private System.Windows.Forms.Label borderLabel104;
        private System.Windows.Forms.Label borderLabel105;
        private System.Windows.Forms.Label borderLabel106;
        private System.Windows.Forms.Label borderLabel107;
        private System.Windows.Forms.Label borderLabel108;
        private System.Windows.Forms.Label borderLabel109;
        private System.Windows.Forms.Label borderLabel110;
        private System.Windows.Forms.Label borderLabel111;
        private System.Windows.Forms.Label borderLabel112;
        private System.Windows.Forms.Label borderLabel113;
        private System.Windows.Forms.Label borderLabel114;
        private System.Windows.Forms.Label borderLabel115;
        private System.Windows.Forms.Label borderLabel116;
        private System.Windows.Forms.Label borderLabel117;
        #region Constructors
        public Browse_PK_OdpisTableRow()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Tabela, której dotyczy wiersz(Browse_PK_OdpisTable)
        /// </summary>
        public virtual Browse_PK_OdpisTable Table
        {
            get
            {
                return parentTable;
            }
            set
            {
                parentTable = value;
            }
        }
        
        private Browse_PK_Odpis parentTask
        {
            get
            {
                return Table.parentTask;
            }
        }
        #endregion
        void Browse_PK_OdpisTableRow_Enter(object sender, System.EventArgs e)
        {
            if (!Table.dbInit && this.parentTask.ContainsFocus)
            {
                Table.TaskRecordInitialize(RowNumber);
            }
        }

        void borderLabel_Click(object sender, System.EventArgs e)
        {
            //ustawienie na wierszu
            KMPRuntime.Lang.Runtime.Focus(this);
        }

        #region InitializeData
        /// <summary>
        /// Definicja aktywności(readOnly) dla poszczególnych pól w wierszu
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
				this.EdittablePK_Odpis_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_Rok_RokVar = (decimal)this.Table.tablePK_Odpis.Rok.Rok;
				this.EdittablePK_Odpis_Rok_Rok.SetValueIfDifferent(thisEdittablePK_Odpis_Rok_RokVar);
				this.EdittablePK_Odpis_Mies_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_Mies_MiesiacVar = (decimal)this.Table.tablePK_Odpis.Mies.Miesiac;
				this.EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(thisEdittablePK_Odpis_Mies_MiesiacVar);
				this.EdittablePK_Odpis_Przedmiot.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_PrzedmiotVar = this.Table.tablePK_Odpis.Przedmiot;
				this.EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(thisEdittablePK_Odpis_PrzedmiotVar);
				this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_StrKonta_Strona_KsiegowaVar = this.Table.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
				this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(thisEdittablePK_Odpis_StrKonta_Strona_KsiegowaVar);
				this.EdittablePK_Odpis_DodKlucz.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_DodKluczVar = this.Table.tablePK_Odpis.DodKlucz;
				this.EdittablePK_Odpis_DodKlucz.SetTextIfDifferent(thisEdittablePK_Odpis_DodKluczVar);
				this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_SyZak_SY_zakladu_ZVar = (decimal)this.Table.tablePK_Odpis.SyZak.SY_zakladu_Z;
				this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.SetValueIfDifferent(thisEdittablePK_Odpis_SyZak_SY_zakladu_ZVar);
				this.EdittablePK_Odpis_SyStan_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_SyStan_Konto_anal_Var = (decimal)this.Table.tablePK_Odpis.SyStan.Konto_anal_;
				this.EdittablePK_Odpis_SyStan_Konto_anal_.SetValueIfDifferent(thisEdittablePK_Odpis_SyStan_Konto_anal_Var);
				this.EdittablePK_Odpis_SySlow_SySlownik.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_SySlow_SySlownikVar = this.Table.tablePK_Odpis.SySlow.SySlownik;
				this.EdittablePK_Odpis_SySlow_SySlownik.SetTextIfDifferent(thisEdittablePK_Odpis_SySlow_SySlownikVar);
				this.EdittablePK_Odpis_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_NrInw_S_IndeksVar = this.Table.tablePK_Odpis.NrInw.S_Indeks;
				this.EdittablePK_Odpis_NrInw_S_Indeks.SetTextIfDifferent(thisEdittablePK_Odpis_NrInw_S_IndeksVar);
				this.EdittablePK_Odpis_AmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_AmBil_S_KwotaVar = this.Table.tablePK_Odpis.AmBil.S_Kwota;
				this.EdittablePK_Odpis_AmBil_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_AmBil_S_KwotaVar);
				this.EdittablePK_Odpis_AmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_AmPod_S_KwotaVar = this.Table.tablePK_Odpis.AmPod.S_Kwota;
				this.EdittablePK_Odpis_AmPod_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_AmPod_S_KwotaVar);
				this.EdittablePK_Odpis_AmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_AmNKUP_S_KwotaVar = this.Table.tablePK_Odpis.AmNKUP.S_Kwota;
				this.EdittablePK_Odpis_AmNKUP_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_AmNKUP_S_KwotaVar);
				this.EdittablePK_Odpis_SumKontr_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_SumKontr_S_KwotaVar = this.Table.tablePK_Odpis.SumKontr.S_Kwota;
				this.EdittablePK_Odpis_SumKontr_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_SumKontr_S_KwotaVar);
				this.EdittablePK_Odpis_FKAmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_FKAmBil_S_KwotaVar = this.Table.tablePK_Odpis.FKAmBil.S_Kwota;
				this.EdittablePK_Odpis_FKAmBil_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_FKAmBil_S_KwotaVar);
				this.EdittablePK_Odpis_FKAmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_FKAmPod_S_KwotaVar = this.Table.tablePK_Odpis.FKAmPod.S_Kwota;
				this.EdittablePK_Odpis_FKAmPod_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_FKAmPod_S_KwotaVar);
				this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_FKAmNKUP_S_KwotaVar = this.Table.tablePK_Odpis.FKAmNKUP.S_Kwota;
				this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_FKAmNKUP_S_KwotaVar);
				this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_POMFKAmBil_S_KwotaVar = this.Table.tablePK_Odpis.POMFKAmBil.S_Kwota;
				this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_POMFKAmBil_S_KwotaVar);
				this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_POMFKAmPod_S_KwotaVar = this.Table.tablePK_Odpis.POMFKAmPod.S_Kwota;
				this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_POMFKAmPod_S_KwotaVar);
				this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_POMFKAmNKUP_S_KwotaVar = this.Table.tablePK_Odpis.POMFKAmNKUP.S_Kwota;
				this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.SetValueIfDifferent(thisEdittablePK_Odpis_POMFKAmNKUP_S_KwotaVar);
				this.EdittablePK_Odpis_STAN.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_STANVar = this.Table.tablePK_Odpis.STAN;
				this.EdittablePK_Odpis_STAN.SetTextIfDifferent(thisEdittablePK_Odpis_STANVar);
				this.EdittablePK_Odpis_AmBilMa.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_AmBilMaVar = this.Table.tablePK_Odpis.AmBilMa;
				this.EdittablePK_Odpis_AmBilMa.SetTextIfDifferent(thisEdittablePK_Odpis_AmBilMaVar);
				this.EdittablePK_Odpis_AmPodWn.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_AmPodWnVar = this.Table.tablePK_Odpis.AmPodWn;
				this.EdittablePK_Odpis_AmPodWn.SetTextIfDifferent(thisEdittablePK_Odpis_AmPodWnVar);
				this.EdittablePK_Odpis_AmNKUPWn.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_AmNKUPWnVar = this.Table.tablePK_Odpis.AmNKUPWn;
				this.EdittablePK_Odpis_AmNKUPWn.SetTextIfDifferent(thisEdittablePK_Odpis_AmNKUPWnVar);
				this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_GrZdAmBilMa_Symb_GRZVar = this.Table.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ;
				this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.SetTextIfDifferent(thisEdittablePK_Odpis_GrZdAmBilMa_Symb_GRZVar);
				this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_SyZdAmBilMa_SYMB_ZdarzeniaVar = this.Table.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia;
				this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.SetTextIfDifferent(thisEdittablePK_Odpis_SyZdAmBilMa_SYMB_ZdarzeniaVar);
				this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_GrZdAmPodWn_Symb_GRZVar = this.Table.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ;
				this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.SetTextIfDifferent(thisEdittablePK_Odpis_GrZdAmPodWn_Symb_GRZVar);
				this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_SyZdAmPodWn_SYMB_ZdarzeniaVar = this.Table.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia;
				this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.SetTextIfDifferent(thisEdittablePK_Odpis_SyZdAmPodWn_SYMB_ZdarzeniaVar);
				this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZVar = this.Table.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ;
				this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.SetTextIfDifferent(thisEdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZVar);
				this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_SyZdAmNKUPWn_SYMB_ZdarzeniaVar = this.Table.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia;
				this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.SetTextIfDifferent(thisEdittablePK_Odpis_SyZdAmNKUPWn_SYMB_ZdarzeniaVar);
				this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_RDAnalBil_RD_analityk_PVar = this.Table.tablePK_Odpis.RDAnalBil.RD_analityk_P;
				this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.SetTextIfDifferent(thisEdittablePK_Odpis_RDAnalBil_RD_analityk_PVar);
				this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_RDAnalPod_RD_analityk_PVar = this.Table.tablePK_Odpis.RDAnalPod.RD_analityk_P;
				this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.SetTextIfDifferent(thisEdittablePK_Odpis_RDAnalPod_RD_analityk_PVar);
				this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_RDAnalNKUP_RD_analityk_PVar = this.Table.tablePK_Odpis.RDAnalNKUP.RD_analityk_P;
				this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.SetTextIfDifferent(thisEdittablePK_Odpis_RDAnalNKUP_RD_analityk_PVar);
				this.EdittablePK_Odpis_LiczFK.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				decimal thisEdittablePK_Odpis_LiczFKVar = (decimal)this.Table.tablePK_Odpis.LiczFK;
				this.EdittablePK_Odpis_LiczFK.SetValueIfDifferent(thisEdittablePK_Odpis_LiczFKVar);
				this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_NrDowFK_Nr_dokumentu_1Var = this.Table.tablePK_Odpis.NrDowFK.Nr_dokumentu_1;
				this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.SetTextIfDifferent(thisEdittablePK_Odpis_NrDowFK_Nr_dokumentu_1Var);
				this.EdittablePK_Odpis_Koment_Komentarz.ReadOnly = this.parentTask.executionControl.IsSelectMode;
				string thisEdittablePK_Odpis_Koment_KomentarzVar = this.Table.tablePK_Odpis.Koment.Komentarz;
				this.EdittablePK_Odpis_Koment_Komentarz.SetTextIfDifferent(thisEdittablePK_Odpis_Koment_KomentarzVar);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }
        #endregion

        #region SelectRow
        /// <summary>
        /// Wizualne zaznaczenie wiersza
        /// </summary>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    KMPRuntime.Lang.Runtime.Focus(this);
                }
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }
        #endregion

        void EdittablePK_Odpis_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_Rok_Rok.Enabled
                 && !this.EdittablePK_Odpis_Rok_Rok.ReadOnly && this.EdittablePK_Odpis_Rok_Rok.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.Rok.Rok = (int)this.EdittablePK_Odpis_Rok_Rok.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_Rok_Rok;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_Mies_Miesiac_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_Mies_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_Mies_Miesiac.Enabled
                 && !this.EdittablePK_Odpis_Mies_Miesiac.ReadOnly && this.EdittablePK_Odpis_Mies_Miesiac.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.Mies.Miesiac = (int)this.EdittablePK_Odpis_Mies_Miesiac.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_Mies_Miesiac;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_Przedmiot_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_Przedmiot_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_Przedmiot.Enabled
                 && !this.EdittablePK_Odpis_Przedmiot.ReadOnly && this.EdittablePK_Odpis_Przedmiot.IsUserModified)
            {
				string thisEdittablePK_Odpis_Przedmiot_Rangedtext = KMPRuntime.Lang.Common.FindRangedText(this.EdittablePK_Odpis_Przedmiot.Text, this.parentTask.tablePK_Odpis.Przedmiot, this.parentTask.tablePK_Odpis.range_Przedmiot);
				this.parentTask.tablePK_Odpis.Przedmiot = thisEdittablePK_Odpis_Przedmiot_Rangedtext;
				this.EdittablePK_Odpis_Przedmiot.Text = thisEdittablePK_Odpis_Przedmiot_Rangedtext;
			}
				this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_Przedmiot;
				this.parentTask.executionControl.CurrentControl = this.ActiveControl;
				this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
			}



        void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enabled
                 && !this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly && this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.IsUserModified)
            {
				string thisEdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Rangedtext = KMPRuntime.Lang.Common.FindRangedText(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text, this.parentTask.tablePK_Odpis.StrKonta.Strona_Ksiegowa, this.parentTask.tablePK_Odpis.StrKonta.range_Strona_Ksiegowa);
				this.parentTask.tablePK_Odpis.StrKonta.Strona_Ksiegowa = thisEdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Rangedtext;
				this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text = thisEdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Rangedtext;
			}
				this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
				this.parentTask.executionControl.CurrentControl = this.ActiveControl;
				this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
			}



        void EdittablePK_Odpis_DodKlucz_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_DodKlucz_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_DodKlucz.Enabled
                 && !this.EdittablePK_Odpis_DodKlucz.ReadOnly && this.EdittablePK_Odpis_DodKlucz.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.DodKlucz = this.EdittablePK_Odpis_DodKlucz.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_DodKlucz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Enabled
                 && !this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.ReadOnly && this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SyZak.SY_zakladu_Z = (int)this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SyZak_SY_zakladu_Z;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SyStan_Konto_anal_.Enabled
                 && !this.EdittablePK_Odpis_SyStan_Konto_anal_.ReadOnly && this.EdittablePK_Odpis_SyStan_Konto_anal_.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SyStan.Konto_anal_ = (int)this.EdittablePK_Odpis_SyStan_Konto_anal_.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SyStan_Konto_anal_;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SySlow_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SySlow_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SySlow_SySlownik.Enabled
                 && !this.EdittablePK_Odpis_SySlow_SySlownik.ReadOnly && this.EdittablePK_Odpis_SySlow_SySlownik.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SySlow.SySlownik = this.EdittablePK_Odpis_SySlow_SySlownik.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SySlow_SySlownik;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_NrInw_S_Indeks.Enabled
                 && !this.EdittablePK_Odpis_NrInw_S_Indeks.ReadOnly && this.EdittablePK_Odpis_NrInw_S_Indeks.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.NrInw.S_Indeks = this.EdittablePK_Odpis_NrInw_S_Indeks.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_NrInw_S_Indeks;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmBil_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmBil_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmBil_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_AmBil_S_Kwota.ReadOnly && this.EdittablePK_Odpis_AmBil_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmBil.S_Kwota = this.EdittablePK_Odpis_AmBil_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmBil_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmPod_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_AmPod_S_Kwota.ReadOnly && this.EdittablePK_Odpis_AmPod_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmPod.S_Kwota = this.EdittablePK_Odpis_AmPod_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmPod_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmNKUP_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_AmNKUP_S_Kwota.ReadOnly && this.EdittablePK_Odpis_AmNKUP_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmNKUP.S_Kwota = this.EdittablePK_Odpis_AmNKUP_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmNKUP_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SumKontr_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SumKontr_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SumKontr_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_SumKontr_S_Kwota.ReadOnly && this.EdittablePK_Odpis_SumKontr_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SumKontr.S_Kwota = this.EdittablePK_Odpis_SumKontr_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SumKontr_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_FKAmBil_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_FKAmBil_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_FKAmBil_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_FKAmBil_S_Kwota.ReadOnly && this.EdittablePK_Odpis_FKAmBil_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.FKAmBil.S_Kwota = this.EdittablePK_Odpis_FKAmBil_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_FKAmBil_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_FKAmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_FKAmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_FKAmPod_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_FKAmPod_S_Kwota.ReadOnly && this.EdittablePK_Odpis_FKAmPod_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.FKAmPod.S_Kwota = this.EdittablePK_Odpis_FKAmPod_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_FKAmPod_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_FKAmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_FKAmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.ReadOnly && this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.FKAmNKUP.S_Kwota = this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_FKAmNKUP_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_POMFKAmBil_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_POMFKAmBil_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.ReadOnly && this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.POMFKAmBil.S_Kwota = this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_POMFKAmBil_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_POMFKAmPod_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_POMFKAmPod_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.ReadOnly && this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.POMFKAmPod.S_Kwota = this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_POMFKAmPod_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_POMFKAmNKUP_S_Kwota_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_POMFKAmNKUP_S_Kwota_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Enabled
                 && !this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.ReadOnly && this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.POMFKAmNKUP.S_Kwota = this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_POMFKAmNKUP_S_Kwota;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_STAN_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_STAN_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_STAN.Enabled
                 && !this.EdittablePK_Odpis_STAN.ReadOnly && this.EdittablePK_Odpis_STAN.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.STAN = this.EdittablePK_Odpis_STAN.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_STAN;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmBilMa_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmBilMa_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmBilMa.Enabled
                 && !this.EdittablePK_Odpis_AmBilMa.ReadOnly && this.EdittablePK_Odpis_AmBilMa.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmBilMa = this.EdittablePK_Odpis_AmBilMa.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmBilMa;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmPodWn_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmPodWn_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmPodWn.Enabled
                 && !this.EdittablePK_Odpis_AmPodWn.ReadOnly && this.EdittablePK_Odpis_AmPodWn.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmPodWn = this.EdittablePK_Odpis_AmPodWn.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmPodWn;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_AmNKUPWn_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_AmNKUPWn_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_AmNKUPWn.Enabled
                 && !this.EdittablePK_Odpis_AmNKUPWn.ReadOnly && this.EdittablePK_Odpis_AmNKUPWn.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.AmNKUPWn = this.EdittablePK_Odpis_AmNKUPWn.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_AmNKUPWn;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Enabled
                 && !this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.ReadOnly && this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Enabled
                 && !this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.ReadOnly && this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Enabled
                 && !this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.ReadOnly && this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Enabled
                 && !this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.ReadOnly && this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Enabled
                 && !this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.ReadOnly && this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Enabled
                 && !this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.ReadOnly && this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_RDAnalBil_RD_analityk_P_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("A,B,C,...,Zlub puste dla Nie");
            }
        }

        void EdittablePK_Odpis_RDAnalBil_RD_analityk_P_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Enabled
                 && !this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.ReadOnly && this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.RDAnalBil.RD_analityk_P = this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_RDAnalBil_RD_analityk_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_RDAnalPod_RD_analityk_P_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("A,B,C,...,Zlub puste dla Nie");
            }
        }

        void EdittablePK_Odpis_RDAnalPod_RD_analityk_P_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Enabled
                 && !this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.ReadOnly && this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.RDAnalPod.RD_analityk_P = this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_RDAnalPod_RD_analityk_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("A,B,C,...,Zlub puste dla Nie");
            }
        }

        void EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Enabled
                 && !this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.ReadOnly && this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.RDAnalNKUP.RD_analityk_P = this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_LiczFK_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_LiczFK_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_LiczFK.Enabled
                 && !this.EdittablePK_Odpis_LiczFK.ReadOnly && this.EdittablePK_Odpis_LiczFK.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.LiczFK = (int)this.EdittablePK_Odpis_LiczFK.Value;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_LiczFK;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Enabled
                 && !this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.ReadOnly && this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }



        void EdittablePK_Odpis_Koment_Komentarz_Enter(object sender, System.EventArgs e)
        {
            this.parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (this.parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        void EdittablePK_Odpis_Koment_Komentarz_Validated(object sender, System.EventArgs e)
        {
            if (this.parentTask.executionControl.BindControls && this.EdittablePK_Odpis_Koment_Komentarz.Enabled
                 && !this.EdittablePK_Odpis_Koment_Komentarz.ReadOnly && this.EdittablePK_Odpis_Koment_Komentarz.IsUserModified)
            {
                this.parentTask.tablePK_Odpis.Koment.Komentarz = this.EdittablePK_Odpis_Koment_Komentarz.Text;
            }
            this.parentTask.executionControl.PreviousControl = EdittablePK_Odpis_Koment_Komentarz;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((System.Windows.Forms.Control)this.parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.EdittablePK_Odpis_Rok_Rok = new NumberEditor();
            this.EdittablePK_Odpis_Mies_Miesiac = new NumberEditor();
            this.EdittablePK_Odpis_Przedmiot = new TextEditor();
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa = new TextEditor();
            this.EdittablePK_Odpis_DodKlucz = new TextEditor();
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z = new NumberEditor();
            this.EdittablePK_Odpis_SyStan_Konto_anal_ = new NumberEditor();
            this.EdittablePK_Odpis_SySlow_SySlownik = new TextEditor();
            this.EdittablePK_Odpis_NrInw_S_Indeks = new TextEditor();
            this.EdittablePK_Odpis_AmBil_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_AmPod_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_AmNKUP_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_SumKontr_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_FKAmBil_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_FKAmPod_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota = new NumberEditor();
            this.EdittablePK_Odpis_STAN = new TextEditor();
            this.EdittablePK_Odpis_AmBilMa = new TextEditor();
            this.EdittablePK_Odpis_AmPodWn = new TextEditor();
            this.EdittablePK_Odpis_AmNKUPWn = new TextEditor();
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ = new TextEditor();
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia = new TextEditor();
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ = new TextEditor();
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia = new TextEditor();
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ = new TextEditor();
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia = new TextEditor();
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P = new TextEditor();
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P = new TextEditor();
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P = new TextEditor();
            this.EdittablePK_Odpis_LiczFK = new NumberEditor();
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1 = new TextEditor();
            this.EdittablePK_Odpis_Koment_Komentarz = new TextEditor();
            this.SuspendLayout();
            // 
            // EdittablePK_Odpis_Rok_Rok
            // 
            this.EdittablePK_Odpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Rok_Rok.Location = new System.Drawing.Point(5, 3);
            this.EdittablePK_Odpis_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.EdittablePK_Odpis_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittablePK_Odpis_Rok_Rok.Name = "EdittablePK_Odpis_Rok_Rok";
            this.EdittablePK_Odpis_Rok_Rok.ReadOnly = true;
            this.EdittablePK_Odpis_Rok_Rok.Size = new System.Drawing.Size(32, 13);
            this.EdittablePK_Odpis_Rok_Rok.TabIndex = 1;
            this.EdittablePK_Odpis_Rok_Rok.TabStop = true;
            this.EdittablePK_Odpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_Rok_Rok.Enter += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Enter);
            this.EdittablePK_Odpis_Rok_Rok.Validated += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Validated);
            // 
            // EdittablePK_Odpis_Mies_Miesiac
            // 
            this.EdittablePK_Odpis_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
            this.EdittablePK_Odpis_Mies_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EdittablePK_Odpis_Mies_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittablePK_Odpis_Mies_Miesiac.Name = "EdittablePK_Odpis_Mies_Miesiac";
            this.EdittablePK_Odpis_Mies_Miesiac.ReadOnly = true;
            this.EdittablePK_Odpis_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
            this.EdittablePK_Odpis_Mies_Miesiac.TabIndex = 2;
            this.EdittablePK_Odpis_Mies_Miesiac.TabStop = true;
            this.EdittablePK_Odpis_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_Mies_Miesiac.Enter += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Enter);
            this.EdittablePK_Odpis_Mies_Miesiac.Validated += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Validated);
            // 
            // EdittablePK_Odpis_Przedmiot
            // 
            this.EdittablePK_Odpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Przedmiot.Location = new System.Drawing.Point(85, 3);
            this.EdittablePK_Odpis_Przedmiot.Mask = "U";
            this.EdittablePK_Odpis_Przedmiot.Name = "EdittablePK_Odpis_Przedmiot";
            this.EdittablePK_Odpis_Przedmiot.ReadOnly = true;
            this.EdittablePK_Odpis_Przedmiot.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_Przedmiot.TabIndex = 3;
            this.EdittablePK_Odpis_Przedmiot.TabStop = true;
            this.EdittablePK_Odpis_Przedmiot.Enter += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Enter);
            this.EdittablePK_Odpis_Przedmiot.Validated += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Validated);
            // 
            // EdittablePK_Odpis_StrKonta_Strona_Ksiegowa
            // 
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.AutoSkip = true;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(146, 3);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Mask = "UA";
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Name = "EdittablePK_Odpis_StrKonta_Strona_Ksiegowa";
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = true;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabIndex = 4;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabStop = true;
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enter += new System.EventHandler(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter);
            this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Validated += new System.EventHandler(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated);
            // 
            // EdittablePK_Odpis_DodKlucz
            // 
            this.EdittablePK_Odpis_DodKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_DodKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_DodKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_DodKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_DodKlucz.Location = new System.Drawing.Point(202, 3);
            this.EdittablePK_Odpis_DodKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_DodKlucz.Name = "EdittablePK_Odpis_DodKlucz";
            this.EdittablePK_Odpis_DodKlucz.ReadOnly = true;
            this.EdittablePK_Odpis_DodKlucz.Size = new System.Drawing.Size(215, 13);
            this.EdittablePK_Odpis_DodKlucz.TabIndex = 5;
            this.EdittablePK_Odpis_DodKlucz.TabStop = true;
            this.EdittablePK_Odpis_DodKlucz.Enter += new System.EventHandler(this.EdittablePK_Odpis_DodKlucz_Enter);
            this.EdittablePK_Odpis_DodKlucz.Validated += new System.EventHandler(this.EdittablePK_Odpis_DodKlucz_Validated);
            // 
            // EdittablePK_Odpis_SyZak_SY_zakladu_Z
            // 
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.HasPadding = true;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(428, 3);
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Name = "EdittablePK_Odpis_SyZak_SY_zakladu_Z";
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.ReadOnly = true;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.TabIndex = 6;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.TabStop = true;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittablePK_Odpis_SyZak_SY_zakladu_Z_Enter);
            this.EdittablePK_Odpis_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittablePK_Odpis_SyZak_SY_zakladu_Z_Validated);
            // 
            // EdittablePK_Odpis_SyStan_Konto_anal_
            // 
            this.EdittablePK_Odpis_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.HasPadding = true;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Location = new System.Drawing.Point(474, 3);
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Name = "EdittablePK_Odpis_SyStan_Konto_anal_";
            this.EdittablePK_Odpis_SyStan_Konto_anal_.ReadOnly = true;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
            this.EdittablePK_Odpis_SyStan_Konto_anal_.TabIndex = 7;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.TabStop = true;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittablePK_Odpis_SyStan_Konto_anal__Enter);
            this.EdittablePK_Odpis_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittablePK_Odpis_SyStan_Konto_anal__Validated);
            // 
            // EdittablePK_Odpis_SySlow_SySlownik
            // 
            this.EdittablePK_Odpis_SySlow_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SySlow_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SySlow_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SySlow_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SySlow_SySlownik.Location = new System.Drawing.Point(538, 3);
            this.EdittablePK_Odpis_SySlow_SySlownik.Mask = "UUUUUU";
            this.EdittablePK_Odpis_SySlow_SySlownik.Name = "EdittablePK_Odpis_SySlow_SySlownik";
            this.EdittablePK_Odpis_SySlow_SySlownik.ReadOnly = true;
            this.EdittablePK_Odpis_SySlow_SySlownik.Size = new System.Drawing.Size(52, 13);
            this.EdittablePK_Odpis_SySlow_SySlownik.TabIndex = 8;
            this.EdittablePK_Odpis_SySlow_SySlownik.TabStop = true;
            this.EdittablePK_Odpis_SySlow_SySlownik.Enter += new System.EventHandler(this.EdittablePK_Odpis_SySlow_SySlownik_Enter);
            this.EdittablePK_Odpis_SySlow_SySlownik.Validated += new System.EventHandler(this.EdittablePK_Odpis_SySlow_SySlownik_Validated);
            // 
            // EdittablePK_Odpis_NrInw_S_Indeks
            // 
            this.EdittablePK_Odpis_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_NrInw_S_Indeks.Location = new System.Drawing.Point(600, 3);
            this.EdittablePK_Odpis_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
            this.EdittablePK_Odpis_NrInw_S_Indeks.Name = "EdittablePK_Odpis_NrInw_S_Indeks";
            this.EdittablePK_Odpis_NrInw_S_Indeks.ReadOnly = true;
            this.EdittablePK_Odpis_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
            this.EdittablePK_Odpis_NrInw_S_Indeks.TabIndex = 9;
            this.EdittablePK_Odpis_NrInw_S_Indeks.TabStop = true;
            this.EdittablePK_Odpis_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittablePK_Odpis_NrInw_S_Indeks_Enter);
            this.EdittablePK_Odpis_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittablePK_Odpis_NrInw_S_Indeks_Validated);
            // 
            // EdittablePK_Odpis_AmBil_S_Kwota
            // 
            this.EdittablePK_Odpis_AmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_AmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmBil_S_Kwota.Location = new System.Drawing.Point(695, 3);
            this.EdittablePK_Odpis_AmBil_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_AmBil_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_AmBil_S_Kwota.Name = "EdittablePK_Odpis_AmBil_S_Kwota";
            this.EdittablePK_Odpis_AmBil_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_AmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_AmBil_S_Kwota.TabIndex = 10;
            this.EdittablePK_Odpis_AmBil_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_AmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_AmBil_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmBil_S_Kwota_Enter);
            this.EdittablePK_Odpis_AmBil_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmBil_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_AmPod_S_Kwota
            // 
            this.EdittablePK_Odpis_AmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_AmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmPod_S_Kwota.Location = new System.Drawing.Point(799, 3);
            this.EdittablePK_Odpis_AmPod_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_AmPod_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_AmPod_S_Kwota.Name = "EdittablePK_Odpis_AmPod_S_Kwota";
            this.EdittablePK_Odpis_AmPod_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_AmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_AmPod_S_Kwota.TabIndex = 11;
            this.EdittablePK_Odpis_AmPod_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_AmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_AmPod_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmPod_S_Kwota_Enter);
            this.EdittablePK_Odpis_AmPod_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmPod_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_AmNKUP_S_Kwota
            // 
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Location = new System.Drawing.Point(902, 3);
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Name = "EdittablePK_Odpis_AmNKUP_S_Kwota";
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.TabIndex = 12;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmNKUP_S_Kwota_Enter);
            this.EdittablePK_Odpis_AmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmNKUP_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_SumKontr_S_Kwota
            // 
            this.EdittablePK_Odpis_SumKontr_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SumKontr_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Location = new System.Drawing.Point(1006, 3);
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Name = "EdittablePK_Odpis_SumKontr_S_Kwota";
            this.EdittablePK_Odpis_SumKontr_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_SumKontr_S_Kwota.TabIndex = 13;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_SumKontr_S_Kwota_Enter);
            this.EdittablePK_Odpis_SumKontr_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_SumKontr_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_FKAmBil_S_Kwota
            // 
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Location = new System.Drawing.Point(1110, 3);
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Name = "EdittablePK_Odpis_FKAmBil_S_Kwota";
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.TabIndex = 14;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_FKAmBil_S_Kwota_Enter);
            this.EdittablePK_Odpis_FKAmBil_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_FKAmBil_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_FKAmPod_S_Kwota
            // 
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Location = new System.Drawing.Point(1214, 3);
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Name = "EdittablePK_Odpis_FKAmPod_S_Kwota";
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.TabIndex = 15;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_FKAmPod_S_Kwota_Enter);
            this.EdittablePK_Odpis_FKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_FKAmPod_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_FKAmNKUP_S_Kwota
            // 
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Location = new System.Drawing.Point(1318, 3);
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Name = "EdittablePK_Odpis_FKAmNKUP_S_Kwota";
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.TabIndex = 16;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_FKAmNKUP_S_Kwota_Enter);
            this.EdittablePK_Odpis_FKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_FKAmNKUP_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_POMFKAmBil_S_Kwota
            // 
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Location = new System.Drawing.Point(1421, 3);
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Name = "EdittablePK_Odpis_POMFKAmBil_S_Kwota";
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.TabIndex = 17;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmBil_S_Kwota_Enter);
            this.EdittablePK_Odpis_POMFKAmBil_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmBil_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_POMFKAmPod_S_Kwota
            // 
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Location = new System.Drawing.Point(1525, 3);
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Name = "EdittablePK_Odpis_POMFKAmPod_S_Kwota";
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.TabIndex = 18;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmPod_S_Kwota_Enter);
            this.EdittablePK_Odpis_POMFKAmPod_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmPod_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_POMFKAmNKUP_S_Kwota
            // 
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.DecimalPlaces = 2;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Location = new System.Drawing.Point(1629, 3);
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072 });
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147352576 });
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Name = "EdittablePK_Odpis_POMFKAmNKUP_S_Kwota";
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.ReadOnly = true;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Size = new System.Drawing.Size(94, 13);
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.TabIndex = 19;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.TabStop = true;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.ThousandsSeparator = true;
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Enter += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota_Enter);
            this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota.Validated += new System.EventHandler(this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota_Validated);
            // 
            // EdittablePK_Odpis_STAN
            // 
            this.EdittablePK_Odpis_STAN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_STAN.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_STAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_STAN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_STAN.Location = new System.Drawing.Point(1732, 3);
            this.EdittablePK_Odpis_STAN.Mask = "X";
            this.EdittablePK_Odpis_STAN.Name = "EdittablePK_Odpis_STAN";
            this.EdittablePK_Odpis_STAN.ReadOnly = true;
            this.EdittablePK_Odpis_STAN.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_STAN.TabIndex = 20;
            this.EdittablePK_Odpis_STAN.TabStop = true;
            this.EdittablePK_Odpis_STAN.Enter += new System.EventHandler(this.EdittablePK_Odpis_STAN_Enter);
            this.EdittablePK_Odpis_STAN.Validated += new System.EventHandler(this.EdittablePK_Odpis_STAN_Validated);
            // 
            // EdittablePK_Odpis_AmBilMa
            // 
            this.EdittablePK_Odpis_AmBilMa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmBilMa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmBilMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmBilMa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmBilMa.Location = new System.Drawing.Point(1776, 3);
            this.EdittablePK_Odpis_AmBilMa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_AmBilMa.Name = "EdittablePK_Odpis_AmBilMa";
            this.EdittablePK_Odpis_AmBilMa.ReadOnly = true;
            this.EdittablePK_Odpis_AmBilMa.Size = new System.Drawing.Size(26, 13);
            this.EdittablePK_Odpis_AmBilMa.TabIndex = 21;
            this.EdittablePK_Odpis_AmBilMa.TabStop = true;
            this.EdittablePK_Odpis_AmBilMa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmBilMa.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmBilMa_Enter);
            this.EdittablePK_Odpis_AmBilMa.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmBilMa_Validated);
            // 
            // EdittablePK_Odpis_AmPodWn
            // 
            this.EdittablePK_Odpis_AmPodWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmPodWn.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmPodWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmPodWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmPodWn.Location = new System.Drawing.Point(1965, 3);
            this.EdittablePK_Odpis_AmPodWn.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_AmPodWn.Name = "EdittablePK_Odpis_AmPodWn";
            this.EdittablePK_Odpis_AmPodWn.ReadOnly = true;
            this.EdittablePK_Odpis_AmPodWn.Size = new System.Drawing.Size(26, 13);
            this.EdittablePK_Odpis_AmPodWn.TabIndex = 22;
            this.EdittablePK_Odpis_AmPodWn.TabStop = true;
            this.EdittablePK_Odpis_AmPodWn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmPodWn.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmPodWn_Enter);
            this.EdittablePK_Odpis_AmPodWn.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmPodWn_Validated);
            // 
            // EdittablePK_Odpis_AmNKUPWn
            // 
            this.EdittablePK_Odpis_AmNKUPWn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_AmNKUPWn.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_AmNKUPWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_AmNKUPWn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_AmNKUPWn.Location = new System.Drawing.Point(2182, 3);
            this.EdittablePK_Odpis_AmNKUPWn.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_AmNKUPWn.Name = "EdittablePK_Odpis_AmNKUPWn";
            this.EdittablePK_Odpis_AmNKUPWn.ReadOnly = true;
            this.EdittablePK_Odpis_AmNKUPWn.Size = new System.Drawing.Size(26, 13);
            this.EdittablePK_Odpis_AmNKUPWn.TabIndex = 23;
            this.EdittablePK_Odpis_AmNKUPWn.TabStop = true;
            this.EdittablePK_Odpis_AmNKUPWn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_AmNKUPWn.Enter += new System.EventHandler(this.EdittablePK_Odpis_AmNKUPWn_Enter);
            this.EdittablePK_Odpis_AmNKUPWn.Validated += new System.EventHandler(this.EdittablePK_Odpis_AmNKUPWn_Validated);
            // 
            // EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ
            // 
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Location = new System.Drawing.Point(2430, 3);
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Mask = "UUU";
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Name = "EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ";
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.ReadOnly = true;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.TabIndex = 24;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.TabStop = true;
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Enter += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ_Enter);
            this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ.Validated += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ_Validated);
            // 
            // EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia
            // 
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Location = new System.Drawing.Point(2510, 3);
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Name = "EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia";
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.ReadOnly = true;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.TabIndex = 25;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.TabStop = true;
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia_Enter);
            this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia_Validated);
            // 
            // EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ
            // 
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Location = new System.Drawing.Point(2645, 3);
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Mask = "UUU";
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Name = "EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ";
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.ReadOnly = true;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.TabIndex = 26;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.TabStop = true;
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Enter += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ_Enter);
            this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ.Validated += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ_Validated);
            // 
            // EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia
            // 
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Location = new System.Drawing.Point(2735, 3);
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Name = "EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia";
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.ReadOnly = true;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.TabIndex = 27;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.TabStop = true;
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia_Enter);
            this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia_Validated);
            // 
            // EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ
            // 
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Location = new System.Drawing.Point(2870, 3);
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Mask = "UUU";
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Name = "EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ";
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.ReadOnly = true;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Size = new System.Drawing.Size(29, 13);
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.TabIndex = 28;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.TabStop = true;
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Enter += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ_Enter);
            this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ.Validated += new System.EventHandler(this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ_Validated);
            // 
            // EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia
            // 
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Location = new System.Drawing.Point(2971, 3);
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Name = "EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia";
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.ReadOnly = true;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Size = new System.Drawing.Size(125, 13);
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.TabIndex = 29;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.TabStop = true;
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia_Enter);
            this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia_Validated);
            // 
            // EdittablePK_Odpis_RDAnalBil_RD_analityk_P
            // 
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Location = new System.Drawing.Point(3106, 3);
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Mask = "U";
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Name = "EdittablePK_Odpis_RDAnalBil_RD_analityk_P";
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.ReadOnly = true;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.TabIndex = 30;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.TabStop = true;
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Enter += new System.EventHandler(this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P_Enter);
            this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P.Validated += new System.EventHandler(this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P_Validated);
            // 
            // EdittablePK_Odpis_RDAnalPod_RD_analityk_P
            // 
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Location = new System.Drawing.Point(3169, 3);
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Mask = "U";
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Name = "EdittablePK_Odpis_RDAnalPod_RD_analityk_P";
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.ReadOnly = true;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.TabIndex = 31;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.TabStop = true;
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Enter += new System.EventHandler(this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P_Enter);
            this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P.Validated += new System.EventHandler(this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P_Validated);
            // 
            // EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P
            // 
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Location = new System.Drawing.Point(3240, 3);
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Mask = "U";
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Name = "EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P";
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.ReadOnly = true;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Size = new System.Drawing.Size(12, 13);
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.TabIndex = 32;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.TabStop = true;
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Enter += new System.EventHandler(this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P_Enter);
            this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P.Validated += new System.EventHandler(this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P_Validated);
            // 
            // EdittablePK_Odpis_LiczFK
            // 
            this.EdittablePK_Odpis_LiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_LiczFK.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_LiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_LiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_LiczFK.Location = new System.Drawing.Point(3322, 3);
            this.EdittablePK_Odpis_LiczFK.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.EdittablePK_Odpis_LiczFK.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.EdittablePK_Odpis_LiczFK.Name = "EdittablePK_Odpis_LiczFK";
            this.EdittablePK_Odpis_LiczFK.ReadOnly = true;
            this.EdittablePK_Odpis_LiczFK.Size = new System.Drawing.Size(19, 13);
            this.EdittablePK_Odpis_LiczFK.TabIndex = 33;
            this.EdittablePK_Odpis_LiczFK.TabStop = true;
            this.EdittablePK_Odpis_LiczFK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittablePK_Odpis_LiczFK.Enter += new System.EventHandler(this.EdittablePK_Odpis_LiczFK_Enter);
            this.EdittablePK_Odpis_LiczFK.Validated += new System.EventHandler(this.EdittablePK_Odpis_LiczFK_Validated);
            // 
            // EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1
            // 
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Location = new System.Drawing.Point(3370, 3);
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Mask = "XXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Name = "EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1";
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.ReadOnly = true;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Size = new System.Drawing.Size(110, 13);
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.TabIndex = 34;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.TabStop = true;
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Enter += new System.EventHandler(this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1_Enter);
            this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1.Validated += new System.EventHandler(this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1_Validated);
            // 
            // EdittablePK_Odpis_Koment_Komentarz
            // 
            this.EdittablePK_Odpis_Koment_Komentarz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittablePK_Odpis_Koment_Komentarz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.EdittablePK_Odpis_Koment_Komentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittablePK_Odpis_Koment_Komentarz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittablePK_Odpis_Koment_Komentarz.Location = new System.Drawing.Point(3490, 3);
            this.EdittablePK_Odpis_Koment_Komentarz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittablePK_Odpis_Koment_Komentarz.Name = "EdittablePK_Odpis_Koment_Komentarz";
            this.EdittablePK_Odpis_Koment_Komentarz.ReadOnly = true;
            this.EdittablePK_Odpis_Koment_Komentarz.Size = new System.Drawing.Size(495, 13);
            this.EdittablePK_Odpis_Koment_Komentarz.TabIndex = 35;
            this.EdittablePK_Odpis_Koment_Komentarz.TabStop = true;
            this.EdittablePK_Odpis_Koment_Komentarz.Enter += new System.EventHandler(this.EdittablePK_Odpis_Koment_Komentarz_Enter);
            this.EdittablePK_Odpis_Koment_Komentarz.Validated += new System.EventHandler(this.EdittablePK_Odpis_Koment_Komentarz_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(4011, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);
            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(4011, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(0, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 20);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            // 
            // borderLabel78
            // 
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(42, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 20);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            // 
            // borderLabel79
            // 
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(80, 0);
            this.borderLabel79.Size = new System.Drawing.Size(2, 20);
            this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            // 
            // borderLabel80
            // 
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(141, 0);
            this.borderLabel80.Size = new System.Drawing.Size(2, 20);
            this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            // 
            // borderLabel81
            // 
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(198, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 20);
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            // 
            // borderLabel82
            // 
            this.borderLabel82 = new System.Windows.Forms.Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize = false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(422, 0);
            this.borderLabel82.Size = new System.Drawing.Size(2, 20);
            this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel82);
            // 
            // borderLabel83
            // 
            this.borderLabel83 = new System.Windows.Forms.Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize = false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(469, 0);
            this.borderLabel83.Size = new System.Drawing.Size(2, 20);
            this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel83);
            // 
            // borderLabel84
            // 
            this.borderLabel84 = new System.Windows.Forms.Label();
            this.borderLabel84.Name = "borderLabel84";
            this.borderLabel84.AutoSize = false;
            this.borderLabel84.Text = "";
            this.borderLabel84.Location = new System.Drawing.Point(532, 0);
            this.borderLabel84.Size = new System.Drawing.Size(2, 20);
            this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel84);
            // 
            // borderLabel85
            // 
            this.borderLabel85 = new System.Windows.Forms.Label();
            this.borderLabel85.Name = "borderLabel85";
            this.borderLabel85.AutoSize = false;
            this.borderLabel85.Text = "";
            this.borderLabel85.Location = new System.Drawing.Point(595, 0);
            this.borderLabel85.Size = new System.Drawing.Size(2, 20);
            this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel85);
            // 
            // borderLabel86
            // 
            this.borderLabel86 = new System.Windows.Forms.Label();
            this.borderLabel86.Name = "borderLabel86";
            this.borderLabel86.AutoSize = false;
            this.borderLabel86.Text = "";
            this.borderLabel86.Location = new System.Drawing.Point(690, 0);
            this.borderLabel86.Size = new System.Drawing.Size(2, 20);
            this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel86);
            // 
            // borderLabel87
            // 
            this.borderLabel87 = new System.Windows.Forms.Label();
            this.borderLabel87.Name = "borderLabel87";
            this.borderLabel87.AutoSize = false;
            this.borderLabel87.Text = "";
            this.borderLabel87.Location = new System.Drawing.Point(794, 0);
            this.borderLabel87.Size = new System.Drawing.Size(2, 20);
            this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel87);
            // 
            // borderLabel88
            // 
            this.borderLabel88 = new System.Windows.Forms.Label();
            this.borderLabel88.Name = "borderLabel88";
            this.borderLabel88.AutoSize = false;
            this.borderLabel88.Text = "";
            this.borderLabel88.Location = new System.Drawing.Point(898, 0);
            this.borderLabel88.Size = new System.Drawing.Size(2, 20);
            this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel88);
            // 
            // borderLabel89
            // 
            this.borderLabel89 = new System.Windows.Forms.Label();
            this.borderLabel89.Name = "borderLabel89";
            this.borderLabel89.AutoSize = false;
            this.borderLabel89.Text = "";
            this.borderLabel89.Location = new System.Drawing.Point(1001, 0);
            this.borderLabel89.Size = new System.Drawing.Size(2, 20);
            this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel89);
            // 
            // borderLabel90
            // 
            this.borderLabel90 = new System.Windows.Forms.Label();
            this.borderLabel90.Name = "borderLabel90";
            this.borderLabel90.AutoSize = false;
            this.borderLabel90.Text = "";
            this.borderLabel90.Location = new System.Drawing.Point(1105, 0);
            this.borderLabel90.Size = new System.Drawing.Size(2, 20);
            this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel90);
            // 
            // borderLabel91
            // 
            this.borderLabel91 = new System.Windows.Forms.Label();
            this.borderLabel91.Name = "borderLabel91";
            this.borderLabel91.AutoSize = false;
            this.borderLabel91.Text = "";
            this.borderLabel91.Location = new System.Drawing.Point(1209, 0);
            this.borderLabel91.Size = new System.Drawing.Size(2, 20);
            this.borderLabel91.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel91);
            // 
            // borderLabel92
            // 
            this.borderLabel92 = new System.Windows.Forms.Label();
            this.borderLabel92.Name = "borderLabel92";
            this.borderLabel92.AutoSize = false;
            this.borderLabel92.Text = "";
            this.borderLabel92.Location = new System.Drawing.Point(1312, 0);
            this.borderLabel92.Size = new System.Drawing.Size(2, 20);
            this.borderLabel92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel92);
            // 
            // borderLabel93
            // 
            this.borderLabel93 = new System.Windows.Forms.Label();
            this.borderLabel93.Name = "borderLabel93";
            this.borderLabel93.AutoSize = false;
            this.borderLabel93.Text = "";
            this.borderLabel93.Location = new System.Drawing.Point(1416, 0);
            this.borderLabel93.Size = new System.Drawing.Size(2, 20);
            this.borderLabel93.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel93);
            // 
            // borderLabel94
            // 
            this.borderLabel94 = new System.Windows.Forms.Label();
            this.borderLabel94.Name = "borderLabel94";
            this.borderLabel94.AutoSize = false;
            this.borderLabel94.Text = "";
            this.borderLabel94.Location = new System.Drawing.Point(1520, 0);
            this.borderLabel94.Size = new System.Drawing.Size(2, 20);
            this.borderLabel94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel94);
            // 
            // borderLabel95
            // 
            this.borderLabel95 = new System.Windows.Forms.Label();
            this.borderLabel95.Name = "borderLabel95";
            this.borderLabel95.AutoSize = false;
            this.borderLabel95.Text = "";
            this.borderLabel95.Location = new System.Drawing.Point(1624, 0);
            this.borderLabel95.Size = new System.Drawing.Size(2, 20);
            this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel95);
            // 
            // borderLabel96
            // 
            this.borderLabel96 = new System.Windows.Forms.Label();
            this.borderLabel96.Name = "borderLabel96";
            this.borderLabel96.AutoSize = false;
            this.borderLabel96.Text = "";
            this.borderLabel96.Location = new System.Drawing.Point(1728, 0);
            this.borderLabel96.Size = new System.Drawing.Size(2, 20);
            this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel96);
            // 
            // borderLabel97
            // 
            this.borderLabel97 = new System.Windows.Forms.Label();
            this.borderLabel97.Name = "borderLabel97";
            this.borderLabel97.AutoSize = false;
            this.borderLabel97.Text = "";
            this.borderLabel97.Location = new System.Drawing.Point(1771, 0);
            this.borderLabel97.Size = new System.Drawing.Size(2, 20);
            this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel97);
            // 
            // borderLabel98
            // 
            this.borderLabel98 = new System.Windows.Forms.Label();
            this.borderLabel98.Name = "borderLabel98";
            this.borderLabel98.AutoSize = false;
            this.borderLabel98.Text = "";
            this.borderLabel98.Location = new System.Drawing.Point(1834, 0);
            this.borderLabel98.Size = new System.Drawing.Size(2, 20);
            this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel98);
            // 
            // borderLabel99
            // 
            this.borderLabel99 = new System.Windows.Forms.Label();
            this.borderLabel99.Name = "borderLabel99";
            this.borderLabel99.AutoSize = false;
            this.borderLabel99.Text = "";
            this.borderLabel99.Location = new System.Drawing.Point(1896, 0);
            this.borderLabel99.Size = new System.Drawing.Size(2, 20);
            this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel99);
            // 
            // borderLabel100
            // 
            this.borderLabel100 = new System.Windows.Forms.Label();
            this.borderLabel100.Name = "borderLabel100";
            this.borderLabel100.AutoSize = false;
            this.borderLabel100.Text = "";
            this.borderLabel100.Location = new System.Drawing.Point(1960, 0);
            this.borderLabel100.Size = new System.Drawing.Size(2, 20);
            this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel100);
            // 
            // borderLabel101
            // 
            this.borderLabel101 = new System.Windows.Forms.Label();
            this.borderLabel101.Name = "borderLabel101";
            this.borderLabel101.AutoSize = false;
            this.borderLabel101.Text = "";
            this.borderLabel101.Location = new System.Drawing.Point(2032, 0);
            this.borderLabel101.Size = new System.Drawing.Size(2, 20);
            this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel101);
            // 
            // borderLabel102
            // 
            this.borderLabel102 = new System.Windows.Forms.Label();
            this.borderLabel102.Name = "borderLabel102";
            this.borderLabel102.AutoSize = false;
            this.borderLabel102.Text = "";
            this.borderLabel102.Location = new System.Drawing.Point(2105, 0);
            this.borderLabel102.Size = new System.Drawing.Size(2, 20);
            this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel102);
            // 
            // borderLabel103
            // 
            this.borderLabel103 = new System.Windows.Forms.Label();
            this.borderLabel103.Name = "borderLabel103";
            this.borderLabel103.AutoSize = false;
            this.borderLabel103.Text = "";
            this.borderLabel103.Location = new System.Drawing.Point(2178, 0);
            this.borderLabel103.Size = new System.Drawing.Size(2, 20);
            this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel103);
            // 
            // borderLabel104
            // 
            this.borderLabel104 = new System.Windows.Forms.Label();
            this.borderLabel104.Name = "borderLabel104";
            this.borderLabel104.AutoSize = false;
            this.borderLabel104.Text = "";
            this.borderLabel104.Location = new System.Drawing.Point(2260, 0);
            this.borderLabel104.Size = new System.Drawing.Size(2, 20);
            this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel104);
            // 
            // borderLabel105
            // 
            this.borderLabel105 = new System.Windows.Forms.Label();
            this.borderLabel105.Name = "borderLabel105";
            this.borderLabel105.AutoSize = false;
            this.borderLabel105.Text = "";
            this.borderLabel105.Location = new System.Drawing.Point(2342, 0);
            this.borderLabel105.Size = new System.Drawing.Size(2, 20);
            this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel105);
            // 
            // borderLabel106
            // 
            this.borderLabel106 = new System.Windows.Forms.Label();
            this.borderLabel106.Name = "borderLabel106";
            this.borderLabel106.AutoSize = false;
            this.borderLabel106.Text = "";
            this.borderLabel106.Location = new System.Drawing.Point(2425, 0);
            this.borderLabel106.Size = new System.Drawing.Size(2, 20);
            this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel106);
            // 
            // borderLabel107
            // 
            this.borderLabel107 = new System.Windows.Forms.Label();
            this.borderLabel107.Name = "borderLabel107";
            this.borderLabel107.AutoSize = false;
            this.borderLabel107.Text = "";
            this.borderLabel107.Location = new System.Drawing.Point(2505, 0);
            this.borderLabel107.Size = new System.Drawing.Size(2, 20);
            this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel107);
            // 
            // borderLabel108
            // 
            this.borderLabel108 = new System.Windows.Forms.Label();
            this.borderLabel108.Name = "borderLabel108";
            this.borderLabel108.AutoSize = false;
            this.borderLabel108.Text = "";
            this.borderLabel108.Location = new System.Drawing.Point(2640, 0);
            this.borderLabel108.Size = new System.Drawing.Size(2, 20);
            this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel108);
            // 
            // borderLabel109
            // 
            this.borderLabel109 = new System.Windows.Forms.Label();
            this.borderLabel109.Name = "borderLabel109";
            this.borderLabel109.AutoSize = false;
            this.borderLabel109.Text = "";
            this.borderLabel109.Location = new System.Drawing.Point(2730, 0);
            this.borderLabel109.Size = new System.Drawing.Size(2, 20);
            this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel109);
            // 
            // borderLabel110
            // 
            this.borderLabel110 = new System.Windows.Forms.Label();
            this.borderLabel110.Name = "borderLabel110";
            this.borderLabel110.AutoSize = false;
            this.borderLabel110.Text = "";
            this.borderLabel110.Location = new System.Drawing.Point(2865, 0);
            this.borderLabel110.Size = new System.Drawing.Size(2, 20);
            this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel110);
            // 
            // borderLabel111
            // 
            this.borderLabel111 = new System.Windows.Forms.Label();
            this.borderLabel111.Name = "borderLabel111";
            this.borderLabel111.AutoSize = false;
            this.borderLabel111.Text = "";
            this.borderLabel111.Location = new System.Drawing.Point(2966, 0);
            this.borderLabel111.Size = new System.Drawing.Size(2, 20);
            this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel111);
            // 
            // borderLabel112
            // 
            this.borderLabel112 = new System.Windows.Forms.Label();
            this.borderLabel112.Name = "borderLabel112";
            this.borderLabel112.AutoSize = false;
            this.borderLabel112.Text = "";
            this.borderLabel112.Location = new System.Drawing.Point(3101, 0);
            this.borderLabel112.Size = new System.Drawing.Size(2, 20);
            this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel112);
            // 
            // borderLabel113
            // 
            this.borderLabel113 = new System.Windows.Forms.Label();
            this.borderLabel113.Name = "borderLabel113";
            this.borderLabel113.AutoSize = false;
            this.borderLabel113.Text = "";
            this.borderLabel113.Location = new System.Drawing.Point(3164, 0);
            this.borderLabel113.Size = new System.Drawing.Size(2, 20);
            this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel113);
            // 
            // borderLabel114
            // 
            this.borderLabel114 = new System.Windows.Forms.Label();
            this.borderLabel114.Name = "borderLabel114";
            this.borderLabel114.AutoSize = false;
            this.borderLabel114.Text = "";
            this.borderLabel114.Location = new System.Drawing.Point(3235, 0);
            this.borderLabel114.Size = new System.Drawing.Size(2, 20);
            this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel114);
            // 
            // borderLabel115
            // 
            this.borderLabel115 = new System.Windows.Forms.Label();
            this.borderLabel115.Name = "borderLabel115";
            this.borderLabel115.AutoSize = false;
            this.borderLabel115.Text = "";
            this.borderLabel115.Location = new System.Drawing.Point(3318, 0);
            this.borderLabel115.Size = new System.Drawing.Size(2, 20);
            this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel115);
            // 
            // borderLabel116
            // 
            this.borderLabel116 = new System.Windows.Forms.Label();
            this.borderLabel116.Name = "borderLabel116";
            this.borderLabel116.AutoSize = false;
            this.borderLabel116.Text = "";
            this.borderLabel116.Location = new System.Drawing.Point(3365, 0);
            this.borderLabel116.Size = new System.Drawing.Size(2, 20);
            this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel116);
            // 
            // borderLabel117
            // 
            this.borderLabel117 = new System.Windows.Forms.Label();
            this.borderLabel117.Name = "borderLabel117";
            this.borderLabel117.AutoSize = false;
            this.borderLabel117.Text = "";
            this.borderLabel117.Location = new System.Drawing.Point(3485, 0);
            this.borderLabel117.Size = new System.Drawing.Size(2, 20);
            this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel117);
            // 
            // Browse_PK_OdpisTableRow
            // 
            this.Controls.Add(this.EdittablePK_Odpis_Rok_Rok);
            this.Controls.Add(this.EdittablePK_Odpis_Mies_Miesiac);
            this.Controls.Add(this.EdittablePK_Odpis_Przedmiot);
            this.Controls.Add(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa);
            this.Controls.Add(this.EdittablePK_Odpis_DodKlucz);
            this.Controls.Add(this.EdittablePK_Odpis_SyZak_SY_zakladu_Z);
            this.Controls.Add(this.EdittablePK_Odpis_SyStan_Konto_anal_);
            this.Controls.Add(this.EdittablePK_Odpis_SySlow_SySlownik);
            this.Controls.Add(this.EdittablePK_Odpis_NrInw_S_Indeks);
            this.Controls.Add(this.EdittablePK_Odpis_AmBil_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_AmPod_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_AmNKUP_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_SumKontr_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_FKAmBil_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_FKAmPod_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_FKAmNKUP_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_POMFKAmBil_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_POMFKAmPod_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_POMFKAmNKUP_S_Kwota);
            this.Controls.Add(this.EdittablePK_Odpis_STAN);
            this.Controls.Add(this.EdittablePK_Odpis_AmBilMa);
            this.Controls.Add(this.EdittablePK_Odpis_AmPodWn);
            this.Controls.Add(this.EdittablePK_Odpis_AmNKUPWn);
            this.Controls.Add(this.EdittablePK_Odpis_GrZdAmBilMa_Symb_GRZ);
            this.Controls.Add(this.EdittablePK_Odpis_SyZdAmBilMa_SYMB_Zdarzenia);
            this.Controls.Add(this.EdittablePK_Odpis_GrZdAmPodWn_Symb_GRZ);
            this.Controls.Add(this.EdittablePK_Odpis_SyZdAmPodWn_SYMB_Zdarzenia);
            this.Controls.Add(this.EdittablePK_Odpis_GrZdAmNKUPWn_Symb_GRZ);
            this.Controls.Add(this.EdittablePK_Odpis_SyZdAmNKUPWn_SYMB_Zdarzenia);
            this.Controls.Add(this.EdittablePK_Odpis_RDAnalBil_RD_analityk_P);
            this.Controls.Add(this.EdittablePK_Odpis_RDAnalPod_RD_analityk_P);
            this.Controls.Add(this.EdittablePK_Odpis_RDAnalNKUP_RD_analityk_P);
            this.Controls.Add(this.EdittablePK_Odpis_LiczFK);
            this.Controls.Add(this.EdittablePK_Odpis_NrDowFK_Nr_dokumentu_1);
            this.Controls.Add(this.EdittablePK_Odpis_Koment_Komentarz);
            this.Size = new System.Drawing.Size(4011, 20);
            this.Enter += new System.EventHandler(this.Browse_PK_OdpisTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
