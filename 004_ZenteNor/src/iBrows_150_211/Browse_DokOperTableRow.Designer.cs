using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_DokOperTableRow : UserControl
    {
        private void InitializeComponent()
        {
            EdittableAMDokOper_Rok = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_Mies = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_GrDok = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyOper = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_GrpNum = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_RokS = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_DzSyst = new KMPRuntime.UI.DateEditor();
            EdittableAMDokOper_DzWyst = new KMPRuntime.UI.DateEditor();
            EdittableAMDokOper_DzReal = new KMPRuntime.UI.DateEditor();
            EdittableAMDokOper_DzEksl = new KMPRuntime.UI.DateEditor();
            EdittableAMDokOper_DzZakup = new KMPRuntime.UI.DateEditor();
            EdittableAMDokOper_KRST = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_DSP = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_NrInw = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Nazwa = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyZak = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_SyStan = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_SyMod = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_LiczUmAm = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_RachBilPod = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_MetodaBil = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_MetodaPod = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_StopaUstBil = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_StopaUstPod = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_StopaBil = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_StopaPod = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WspPodwBil = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WspPodwPod = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WspSkupNkup = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_OdpisBmcBil = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_OdpisBpcPod = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_BlokadaBil = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_BlokadaPod = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Sezon = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_MiesSezon = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_OdpisBil = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_OdpisPod = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WPBrutto = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UmPrzych = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UmRozch = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UmBiez = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UmKor = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UmNarast = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmBilBiez = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmBilKor = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmPodBiez = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmPodKor = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmNKUP = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_DotacjaNKUP = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_UlgaInw = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WarUlepsz = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_SyRoMaj = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyGrRoMaj = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyGoWy = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyDotac = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyRodzDz = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyRodzWNP = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyGrWNP = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyTyp = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_SyDostaw = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_WskPrzychCa = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskPrzychCz = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskRozchCa = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskRozchCz = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskPrzerzutu = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskLaczenia = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskPodzialu = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskZmianKRST = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskUzywania = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskUlepszania = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskWNP = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_WskModOdpisu = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_RokProd = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_MiesProd = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_NrFabr = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Tresc1 = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Tresc2 = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_LpDz = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_PartKRST = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_PartDSP = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_PartNrInw = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_PartSyZak = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_PartSyStan = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_PartSyMod = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_IloCzSklad = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_PrzeTran = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Koment = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_P1Ok = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_P2Ok = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_RokDot = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_McDot = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmPodRozch = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_AmPodNarast = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_Puste96 = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_Puste97 = new KMPRuntime.UI.NumberEditor();
            EdittableAMDokOper_Puste98 = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Puste99 = new KMPRuntime.UI.TextEditor();
            EdittableAMDokOper_Puste100 = new KMPRuntime.UI.TextEditor();
            SuspendLayout();
            // 
            // EdittableAMDokOper_Rok
            // 
            EdittableAMDokOper_Rok.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_Rok.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_Rok.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_Rok.Location = new Point(5, 3);
            EdittableAMDokOper_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableAMDokOper_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_Rok.Name = "EdittableAMDokOper_Rok";
            EdittableAMDokOper_Rok.ReadOnly = true;
            EdittableAMDokOper_Rok.Size = new Size(32, 13);
            EdittableAMDokOper_Rok.TabIndex = 1;
            EdittableAMDokOper_Rok.TabStop = true;
            EdittableAMDokOper_Rok.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_Rok.Enter += EdittableAMDokOper_Rok_Enter;
            EdittableAMDokOper_Rok.Validated += EdittableAMDokOper_Rok_Validated;
            // 
            // EdittableAMDokOper_Mies
            // 
            EdittableAMDokOper_Mies.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_Mies.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_Mies.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_Mies.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_Mies.Location = new Point(48, 3);
            EdittableAMDokOper_Mies.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            EdittableAMDokOper_Mies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_Mies.Name = "EdittableAMDokOper_Mies";
            EdittableAMDokOper_Mies.ReadOnly = true;
            EdittableAMDokOper_Mies.Size = new Size(19, 13);
            EdittableAMDokOper_Mies.TabIndex = 2;
            EdittableAMDokOper_Mies.TabStop = true;
            EdittableAMDokOper_Mies.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_Mies.Enter += EdittableAMDokOper_Mies_Enter;
            EdittableAMDokOper_Mies.Validated += EdittableAMDokOper_Mies_Validated;
            // 
            // EdittableAMDokOper_SyDok
            // 
            EdittableAMDokOper_SyDok.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_SyDok.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_SyDok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_SyDok.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_SyDok.Location = new Point(85, 3);
            EdittableAMDokOper_SyDok.Mask = "UUU";
            EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
            EdittableAMDokOper_SyDok.ReadOnly = true;
            EdittableAMDokOper_SyDok.Size = new Size(29, 13);
            EdittableAMDokOper_SyDok.TabIndex = 3;
            EdittableAMDokOper_SyDok.TabStop = true;
            EdittableAMDokOper_SyDok.Enter += EdittableAMDokOper_SyDok_Enter;
            EdittableAMDokOper_SyDok.Validated += EdittableAMDokOper_SyDok_Validated;
            // 
            // EdittableAMDokOper_GrDok
            // 
            EdittableAMDokOper_GrDok.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_GrDok.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_GrDok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_GrDok.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_GrDok.Location = new Point(132, 3);
            EdittableAMDokOper_GrDok.Mask = "UUU";
            EdittableAMDokOper_GrDok.Name = "EdittableAMDokOper_GrDok";
            EdittableAMDokOper_GrDok.ReadOnly = true;
            EdittableAMDokOper_GrDok.Size = new Size(29, 13);
            EdittableAMDokOper_GrDok.TabIndex = 4;
            EdittableAMDokOper_GrDok.TabStop = true;
            EdittableAMDokOper_GrDok.Enter += EdittableAMDokOper_GrDok_Enter;
            EdittableAMDokOper_GrDok.Validated += EdittableAMDokOper_GrDok_Validated;
            // 
            // EdittableAMDokOper_SyOper
            // 
            EdittableAMDokOper_SyOper.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_SyOper.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_SyOper.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_SyOper.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_SyOper.Location = new Point(179, 3);
            EdittableAMDokOper_SyOper.Mask = "UUUUUU";
            EdittableAMDokOper_SyOper.Name = "EdittableAMDokOper_SyOper";
            EdittableAMDokOper_SyOper.ReadOnly = true;
            EdittableAMDokOper_SyOper.Size = new Size(52, 13);
            EdittableAMDokOper_SyOper.TabIndex = 5;
            EdittableAMDokOper_SyOper.TabStop = true;
            EdittableAMDokOper_SyOper.Enter += EdittableAMDokOper_SyOper_Enter;
            EdittableAMDokOper_SyOper.Validated += EdittableAMDokOper_SyOper_Validated;
            //
            // EdittableAMDokOper_NR_dokumentu
            //
            EdittableAMDokOper_NR_dokumentu.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_NR_dokumentu.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_NR_dokumentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_NR_dokumentu.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_NR_dokumentu.Location = new Point(241, 3);
            EdittableAMDokOper_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            EdittableAMDokOper_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
            EdittableAMDokOper_NR_dokumentu.ReadOnly = true;
            EdittableAMDokOper_NR_dokumentu.Size = new Size(48, 13);
            EdittableAMDokOper_NR_dokumentu.TabIndex = 6;
            EdittableAMDokOper_NR_dokumentu.TabStop = true;
            EdittableAMDokOper_NR_dokumentu.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_NR_dokumentu.Enter += EdittableAMDokOper_NR_dokumentu_Enter;
            EdittableAMDokOper_NR_dokumentu.Validated += EdittableAMDokOper_NR_dokumentu_Validated;
            //
            // EdittableAMDokOper_GrpNum
            //
            EdittableAMDokOper_GrpNum.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_GrpNum.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_GrpNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_GrpNum.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_GrpNum.Location = new Point(322, 3);
            EdittableAMDokOper_GrpNum.Mask = "UUU";
            EdittableAMDokOper_GrpNum.Name = "EdittableAMDokOper_GrpNum";
            EdittableAMDokOper_GrpNum.ReadOnly = true;
            EdittableAMDokOper_GrpNum.Size = new Size(29, 13);
            EdittableAMDokOper_GrpNum.TabIndex = 7;
            EdittableAMDokOper_GrpNum.TabStop = true;
            EdittableAMDokOper_GrpNum.Enter += EdittableAMDokOper_GrpNum_Enter;
            EdittableAMDokOper_GrpNum.Validated += EdittableAMDokOper_GrpNum_Validated;
            //
            // EdittableAMDokOper_RokS
            //
            EdittableAMDokOper_RokS.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_RokS.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_RokS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_RokS.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_RokS.Location = new Point(376, 3);
            EdittableAMDokOper_RokS.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            EdittableAMDokOper_RokS.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_RokS.Name = "EdittableAMDokOper_RokS";
            EdittableAMDokOper_RokS.ReadOnly = true;
            EdittableAMDokOper_RokS.Size = new Size(32, 13);
            EdittableAMDokOper_RokS.TabIndex = 8;
            EdittableAMDokOper_RokS.TabStop = true;
            EdittableAMDokOper_RokS.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_RokS.Enter += EdittableAMDokOper_RokS_Enter;
            EdittableAMDokOper_RokS.Validated += EdittableAMDokOper_RokS_Validated;
            //
            // EdittableAMDokOper_DzSyst
            //
            EdittableAMDokOper_DzSyst.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DzSyst.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DzSyst.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DzSyst.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DzSyst.Location = new Point(419, 3);
            EdittableAMDokOper_DzSyst.Name = "EdittableAMDokOper_DzSyst";
            EdittableAMDokOper_DzSyst.ReadOnly = true;
            EdittableAMDokOper_DzSyst.Size = new Size(78, 13);
            EdittableAMDokOper_DzSyst.TabIndex = 9;
            EdittableAMDokOper_DzSyst.TabStop = true;
            EdittableAMDokOper_DzSyst.Enter += EdittableAMDokOper_DzSyst_Enter;
            EdittableAMDokOper_DzSyst.Validated += EdittableAMDokOper_DzSyst_Validated;
            //
            // EdittableAMDokOper_DzWyst
            //
            EdittableAMDokOper_DzWyst.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DzWyst.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DzWyst.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DzWyst.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DzWyst.Location = new Point(506, 3);
            EdittableAMDokOper_DzWyst.Name = "EdittableAMDokOper_DzWyst";
            EdittableAMDokOper_DzWyst.ReadOnly = true;
            EdittableAMDokOper_DzWyst.Size = new Size(78, 13);
            EdittableAMDokOper_DzWyst.TabIndex = 10;
            EdittableAMDokOper_DzWyst.TabStop = true;
            EdittableAMDokOper_DzWyst.Enter += EdittableAMDokOper_DzWyst_Enter;
            EdittableAMDokOper_DzWyst.Validated += EdittableAMDokOper_DzWyst_Validated;
            //
            // EdittableAMDokOper_DzReal
            //
            EdittableAMDokOper_DzReal.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DzReal.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DzReal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DzReal.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DzReal.Location = new Point(594, 3);
            EdittableAMDokOper_DzReal.Name = "EdittableAMDokOper_DzReal";
            EdittableAMDokOper_DzReal.ReadOnly = true;
            EdittableAMDokOper_DzReal.Size = new Size(78, 13);
            EdittableAMDokOper_DzReal.TabIndex = 11;
            EdittableAMDokOper_DzReal.TabStop = true;
            EdittableAMDokOper_DzReal.Enter += EdittableAMDokOper_DzReal_Enter;
            EdittableAMDokOper_DzReal.Validated += EdittableAMDokOper_DzReal_Validated;
            //
            // EdittableAMDokOper_DzEksl
            //
            EdittableAMDokOper_DzEksl.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DzEksl.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DzEksl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DzEksl.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DzEksl.Location = new Point(681, 3);
            EdittableAMDokOper_DzEksl.Name = "EdittableAMDokOper_DzEksl";
            EdittableAMDokOper_DzEksl.ReadOnly = true;
            EdittableAMDokOper_DzEksl.Size = new Size(78, 13);
            EdittableAMDokOper_DzEksl.TabIndex = 12;
            EdittableAMDokOper_DzEksl.TabStop = true;
            EdittableAMDokOper_DzEksl.Enter += EdittableAMDokOper_DzEksl_Enter;
            EdittableAMDokOper_DzEksl.Validated += EdittableAMDokOper_DzEksl_Validated;
            //
            // EdittableAMDokOper_DzZakup
            //
            EdittableAMDokOper_DzZakup.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DzZakup.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DzZakup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DzZakup.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DzZakup.Location = new Point(769, 3);
            EdittableAMDokOper_DzZakup.Name = "EdittableAMDokOper_DzZakup";
            EdittableAMDokOper_DzZakup.ReadOnly = true;
            EdittableAMDokOper_DzZakup.Size = new Size(78, 13);
            EdittableAMDokOper_DzZakup.TabIndex = 13;
            EdittableAMDokOper_DzZakup.TabStop = true;
            EdittableAMDokOper_DzZakup.Enter += EdittableAMDokOper_DzZakup_Enter;
            EdittableAMDokOper_DzZakup.Validated += EdittableAMDokOper_DzZakup_Validated;
            //
            // EdittableAMDokOper_KRST
            //
            EdittableAMDokOper_KRST.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_KRST.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_KRST.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_KRST.Location = new Point(856, 3);
            EdittableAMDokOper_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableAMDokOper_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
            EdittableAMDokOper_KRST.ReadOnly = true;
            EdittableAMDokOper_KRST.Size = new Size(26, 13);
            EdittableAMDokOper_KRST.TabIndex = 14;
            EdittableAMDokOper_KRST.TabStop = true;
            EdittableAMDokOper_KRST.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_KRST.Enter += EdittableAMDokOper_KRST_Enter;
            EdittableAMDokOper_KRST.Validated += EdittableAMDokOper_KRST_Validated;
            //
            // EdittableAMDokOper_DSP
            //
            EdittableAMDokOper_DSP.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_DSP.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_DSP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_DSP.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_DSP.Location = new Point(900, 3);
            EdittableAMDokOper_DSP.Mask = "UUUU";
            EdittableAMDokOper_DSP.Name = "EdittableAMDokOper_DSP";
            EdittableAMDokOper_DSP.ReadOnly = true;
            EdittableAMDokOper_DSP.Size = new Size(38, 13);
            EdittableAMDokOper_DSP.TabIndex = 15;
            EdittableAMDokOper_DSP.TabStop = true;
            EdittableAMDokOper_DSP.Enter += EdittableAMDokOper_DSP_Enter;
            EdittableAMDokOper_DSP.Validated += EdittableAMDokOper_DSP_Validated;
            //
            // EdittableAMDokOper_NrInw
            //
            EdittableAMDokOper_NrInw.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_NrInw.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_NrInw.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_NrInw.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_NrInw.Location = new Point(948, 3);
            EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUU";
            EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
            EdittableAMDokOper_NrInw.ReadOnly = true;
            EdittableAMDokOper_NrInw.Size = new Size(85, 13);
            EdittableAMDokOper_NrInw.TabIndex = 16;
            EdittableAMDokOper_NrInw.TabStop = true;
            EdittableAMDokOper_NrInw.Enter += EdittableAMDokOper_NrInw_Enter;
            EdittableAMDokOper_NrInw.Validated += EdittableAMDokOper_NrInw_Validated;
            //
            // EdittableAMDokOper_Nazwa
            //
            EdittableAMDokOper_Nazwa.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_Nazwa.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_Nazwa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_Nazwa.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_Nazwa.Location = new Point(1042, 3);
            EdittableAMDokOper_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            EdittableAMDokOper_Nazwa.Name = "EdittableAMDokOper_Nazwa";
            EdittableAMDokOper_Nazwa.ReadOnly = true;
            EdittableAMDokOper_Nazwa.Size = new Size(325, 13);
            EdittableAMDokOper_Nazwa.TabIndex = 17;
            EdittableAMDokOper_Nazwa.TabStop = true;
            EdittableAMDokOper_Nazwa.Enter += EdittableAMDokOper_Nazwa_Enter;
            EdittableAMDokOper_Nazwa.Validated += EdittableAMDokOper_Nazwa_Validated;
            //
            // EdittableAMDokOper_SyZak
            //
            EdittableAMDokOper_SyZak.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_SyZak.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_SyZak.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_SyZak.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_SyZak.HasPadding = true;
            EdittableAMDokOper_SyZak.Location = new Point(1378, 3);
            EdittableAMDokOper_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            EdittableAMDokOper_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_SyZak.Name = "EdittableAMDokOper_SyZak";
            EdittableAMDokOper_SyZak.ReadOnly = true;
            EdittableAMDokOper_SyZak.Size = new Size(26, 13);
            EdittableAMDokOper_SyZak.TabIndex = 18;
            EdittableAMDokOper_SyZak.TabStop = true;
            EdittableAMDokOper_SyZak.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_SyZak.Enter += EdittableAMDokOper_SyZak_Enter;
            EdittableAMDokOper_SyZak.Validated += EdittableAMDokOper_SyZak_Validated;
            //
            // EdittableAMDokOper_SyStan
            //
            EdittableAMDokOper_SyStan.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_SyStan.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_SyStan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_SyStan.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_SyStan.HasPadding = true;
            EdittableAMDokOper_SyStan.Location = new Point(1424, 3);
            EdittableAMDokOper_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableAMDokOper_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_SyStan.Name = "EdittableAMDokOper_SyStan";
            EdittableAMDokOper_SyStan.ReadOnly = true;
            EdittableAMDokOper_SyStan.Size = new Size(54, 13);
            EdittableAMDokOper_SyStan.TabIndex = 19;
            EdittableAMDokOper_SyStan.TabStop = true;
            EdittableAMDokOper_SyStan.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_SyStan.Enter += EdittableAMDokOper_SyStan_Enter;
            EdittableAMDokOper_SyStan.Validated += EdittableAMDokOper_SyStan_Validated;
            //
            // EdittableAMDokOper_SyMod
            //
            EdittableAMDokOper_SyMod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_SyMod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_SyMod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_SyMod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_SyMod.HasPadding = true;
            EdittableAMDokOper_SyMod.Location = new Point(1488, 3);
            EdittableAMDokOper_SyMod.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            EdittableAMDokOper_SyMod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_SyMod.Name = "EdittableAMDokOper_SyMod";
            EdittableAMDokOper_SyMod.ReadOnly = true;
            EdittableAMDokOper_SyMod.Size = new Size(54, 13);
            EdittableAMDokOper_SyMod.TabIndex = 20;
            EdittableAMDokOper_SyMod.TabStop = true;
            EdittableAMDokOper_SyMod.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_SyMod.Enter += EdittableAMDokOper_SyMod_Enter;
            EdittableAMDokOper_SyMod.Validated += EdittableAMDokOper_SyMod_Validated;
            //
            // EdittableAMDokOper_LiczUmAm
            //
            EdittableAMDokOper_LiczUmAm.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_LiczUmAm.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_LiczUmAm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_LiczUmAm.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_LiczUmAm.Location = new Point(1551, 3);
            EdittableAMDokOper_LiczUmAm.Mask = "XX";
            EdittableAMDokOper_LiczUmAm.Name = "EdittableAMDokOper_LiczUmAm";
            EdittableAMDokOper_LiczUmAm.ReadOnly = true;
            EdittableAMDokOper_LiczUmAm.Size = new Size(19, 13);
            EdittableAMDokOper_LiczUmAm.TabIndex = 21;
            EdittableAMDokOper_LiczUmAm.TabStop = true;
            EdittableAMDokOper_LiczUmAm.Enter += EdittableAMDokOper_LiczUmAm_Enter;
            EdittableAMDokOper_LiczUmAm.Validated += EdittableAMDokOper_LiczUmAm_Validated;
            //
            // EdittableAMDokOper_RachBilPod
            //
            EdittableAMDokOper_RachBilPod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_RachBilPod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_RachBilPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_RachBilPod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_RachBilPod.Location = new Point(1616, 3);
            EdittableAMDokOper_RachBilPod.Mask = "X";
            EdittableAMDokOper_RachBilPod.Name = "EdittableAMDokOper_RachBilPod";
            EdittableAMDokOper_RachBilPod.ReadOnly = true;
            EdittableAMDokOper_RachBilPod.Size = new Size(12, 13);
            EdittableAMDokOper_RachBilPod.TabIndex = 22;
            EdittableAMDokOper_RachBilPod.TabStop = true;
            EdittableAMDokOper_RachBilPod.Enter += EdittableAMDokOper_RachBilPod_Enter;
            EdittableAMDokOper_RachBilPod.Validated += EdittableAMDokOper_RachBilPod_Validated;
            //
            // EdittableAMDokOper_MetodaBil
            //
            EdittableAMDokOper_MetodaBil.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_MetodaBil.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_MetodaBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_MetodaBil.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_MetodaBil.Location = new Point(1688, 3);
            EdittableAMDokOper_MetodaBil.Mask = "XX";
            EdittableAMDokOper_MetodaBil.Name = "EdittableAMDokOper_MetodaBil";
            EdittableAMDokOper_MetodaBil.ReadOnly = true;
            EdittableAMDokOper_MetodaBil.Size = new Size(19, 13);
            EdittableAMDokOper_MetodaBil.TabIndex = 23;
            EdittableAMDokOper_MetodaBil.TabStop = true;
            EdittableAMDokOper_MetodaBil.Enter += EdittableAMDokOper_MetodaBil_Enter;
            EdittableAMDokOper_MetodaBil.Validated += EdittableAMDokOper_MetodaBil_Validated;
            //
            // EdittableAMDokOper_MetodaPod
            //
            EdittableAMDokOper_MetodaPod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_MetodaPod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_MetodaPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_MetodaPod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_MetodaPod.Location = new Point(1750, 3);
            EdittableAMDokOper_MetodaPod.Mask = "XX";
            EdittableAMDokOper_MetodaPod.Name = "EdittableAMDokOper_MetodaPod";
            EdittableAMDokOper_MetodaPod.ReadOnly = true;
            EdittableAMDokOper_MetodaPod.Size = new Size(19, 13);
            EdittableAMDokOper_MetodaPod.TabIndex = 24;
            EdittableAMDokOper_MetodaPod.TabStop = true;
            EdittableAMDokOper_MetodaPod.Enter += EdittableAMDokOper_MetodaPod_Enter;
            EdittableAMDokOper_MetodaPod.Validated += EdittableAMDokOper_MetodaPod_Validated;
            //
            // EdittableAMDokOper_StopaUstBil
            //
            EdittableAMDokOper_StopaUstBil.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_StopaUstBil.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_StopaUstBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_StopaUstBil.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_StopaUstBil.Location = new Point(1820, 3);
            EdittableAMDokOper_StopaUstBil.Mask = "X";
            EdittableAMDokOper_StopaUstBil.Name = "EdittableAMDokOper_StopaUstBil";
            EdittableAMDokOper_StopaUstBil.ReadOnly = true;
            EdittableAMDokOper_StopaUstBil.Size = new Size(12, 13);
            EdittableAMDokOper_StopaUstBil.TabIndex = 25;
            EdittableAMDokOper_StopaUstBil.TabStop = true;
            EdittableAMDokOper_StopaUstBil.Enter += EdittableAMDokOper_StopaUstBil_Enter;
            EdittableAMDokOper_StopaUstBil.Validated += EdittableAMDokOper_StopaUstBil_Validated;
            //
            // EdittableAMDokOper_StopaUstPod
            //
            EdittableAMDokOper_StopaUstPod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_StopaUstPod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_StopaUstPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_StopaUstPod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_StopaUstPod.Location = new Point(1890, 3);
            EdittableAMDokOper_StopaUstPod.Mask = "X";
            EdittableAMDokOper_StopaUstPod.Name = "EdittableAMDokOper_StopaUstPod";
            EdittableAMDokOper_StopaUstPod.ReadOnly = true;
            EdittableAMDokOper_StopaUstPod.Size = new Size(12, 13);
            EdittableAMDokOper_StopaUstPod.TabIndex = 26;
            EdittableAMDokOper_StopaUstPod.TabStop = true;
            EdittableAMDokOper_StopaUstPod.Enter += EdittableAMDokOper_StopaUstPod_Enter;
            EdittableAMDokOper_StopaUstPod.Validated += EdittableAMDokOper_StopaUstPod_Validated;
            //
            // EdittableAMDokOper_StopaBil
            //
            EdittableAMDokOper_StopaBil.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_StopaBil.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_StopaBil.DecimalPlaces = 2;
            EdittableAMDokOper_StopaBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_StopaBil.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_StopaBil.Location = new Point(1968, 3);
            EdittableAMDokOper_StopaBil.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EdittableAMDokOper_StopaBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_StopaBil.Name = "EdittableAMDokOper_StopaBil";
            EdittableAMDokOper_StopaBil.ReadOnly = true;
            EdittableAMDokOper_StopaBil.Size = new Size(42, 13);
            EdittableAMDokOper_StopaBil.TabIndex = 27;
            EdittableAMDokOper_StopaBil.TabStop = true;
            EdittableAMDokOper_StopaBil.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_StopaBil.Enter += EdittableAMDokOper_StopaBil_Enter;
            EdittableAMDokOper_StopaBil.Validated += EdittableAMDokOper_StopaBil_Validated;
            //
            // EdittableAMDokOper_StopaPod
            //
            EdittableAMDokOper_StopaPod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_StopaPod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_StopaPod.DecimalPlaces = 2;
            EdittableAMDokOper_StopaPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_StopaPod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_StopaPod.Location = new Point(2021, 3);
            EdittableAMDokOper_StopaPod.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EdittableAMDokOper_StopaPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_StopaPod.Name = "EdittableAMDokOper_StopaPod";
            EdittableAMDokOper_StopaPod.ReadOnly = true;
            EdittableAMDokOper_StopaPod.Size = new Size(42, 13);
            EdittableAMDokOper_StopaPod.TabIndex = 28;
            EdittableAMDokOper_StopaPod.TabStop = true;
            EdittableAMDokOper_StopaPod.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_StopaPod.Enter += EdittableAMDokOper_StopaPod_Enter;
            EdittableAMDokOper_StopaPod.Validated += EdittableAMDokOper_StopaPod_Validated;
            //
            // EdittableAMDokOper_WspPodwBil
            //
            EdittableAMDokOper_WspPodwBil.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_WspPodwBil.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_WspPodwBil.DecimalPlaces = 2;
            EdittableAMDokOper_WspPodwBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_WspPodwBil.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_WspPodwBil.Location = new Point(2084, 3);
            EdittableAMDokOper_WspPodwBil.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EdittableAMDokOper_WspPodwBil.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_WspPodwBil.Name = "EdittableAMDokOper_WspPodwBil";
            EdittableAMDokOper_WspPodwBil.ReadOnly = true;
            EdittableAMDokOper_WspPodwBil.Size = new Size(42, 13);
            EdittableAMDokOper_WspPodwBil.TabIndex = 29;
            EdittableAMDokOper_WspPodwBil.TabStop = true;
            EdittableAMDokOper_WspPodwBil.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_WspPodwBil.Enter += EdittableAMDokOper_WspPodwBil_Enter;
            EdittableAMDokOper_WspPodwBil.Validated += EdittableAMDokOper_WspPodwBil_Validated;
            //
            // EdittableAMDokOper_WspPodwPod
            //
            EdittableAMDokOper_WspPodwPod.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_WspPodwPod.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_WspPodwPod.DecimalPlaces = 2;
            EdittableAMDokOper_WspPodwPod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_WspPodwPod.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_WspPodwPod.Location = new Point(2159, 3);
            EdittableAMDokOper_WspPodwPod.Maximum = new decimal(new int[] { 99999, 0, 0, 131072 });
            EdittableAMDokOper_WspPodwPod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_WspPodwPod.Name = "EdittableAMDokOper_WspPodwPod";
            EdittableAMDokOper_WspPodwPod.ReadOnly = true;
            EdittableAMDokOper_WspPodwPod.Size = new Size(42, 13);
            EdittableAMDokOper_WspPodwPod.TabIndex = 30;
            EdittableAMDokOper_WspPodwPod.TabStop = true;
            EdittableAMDokOper_WspPodwPod.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_WspPodwPod.Enter += EdittableAMDokOper_WspPodwPod_Enter;
            EdittableAMDokOper_WspPodwPod.Validated += EdittableAMDokOper_WspPodwPod_Validated;
            //
            // EdittableAMDokOper_WspSkupNkup
            //
            EdittableAMDokOper_WspSkupNkup.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_WspSkupNkup.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_WspSkupNkup.DecimalPlaces = 4;
            EdittableAMDokOper_WspSkupNkup.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_WspSkupNkup.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_WspSkupNkup.Location = new Point(2241, 3);
            EdittableAMDokOper_WspSkupNkup.Maximum = new decimal(new int[] { 99999, 0, 0, 262144 });
            EdittableAMDokOper_WspSkupNkup.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            EdittableAMDokOper_WspSkupNkup.Name = "EdittableAMDokOper_WspSkupNkup";
            EdittableAMDokOper_WspSkupNkup.ReadOnly = true;
            EdittableAMDokOper_WspSkupNkup.Size = new Size(42, 13);
            EdittableAMDokOper_WspSkupNkup.TabIndex = 31;
            EdittableAMDokOper_WspSkupNkup.TabStop = true;
            EdittableAMDokOper_WspSkupNkup.TextAlign = ContentAlignment.MiddleRight;
            EdittableAMDokOper_WspSkupNkup.Enter += EdittableAMDokOper_WspSkupNkup_Enter;
            EdittableAMDokOper_WspSkupNkup.Validated += EdittableAMDokOper_WspSkupNkup_Validated;
            //
            // EdittableAMDokOper_OdpisBmcBil
            //
            EdittableAMDokOper_OdpisBmcBil.BackColor = SystemColors.ButtonFace;
            EdittableAMDokOper_OdpisBmcBil.Border3DStyle = Border3DStyle.Flat;
            EdittableAMDokOper_OdpisBmcBil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            EdittableAMDokOper_OdpisBmcBil.ForeColor = SystemColors.WindowText;
            EdittableAMDokOper_OdpisBmcBil.Location = new Point(2329, 3);
            EdittableAMDokOper_OdpisBmcBil.Mask = "X";
            EdittableAMDokOper_OdpisBmcBil.Name = "EdittableAMDokOper_OdpisBmcBil";
            EdittableAMDokOper_OdpisBmcBil.ReadOnly = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
