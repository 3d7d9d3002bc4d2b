/*
 * Runs a modal repair dialog. Run hands InitializeForm and Terminate to a new ExecutionControl and
 * shows the window; InitializeForm registers that control on FormStack and prefills the year and
 * month from today. The OK button copies the six text boxes into the v* properties, and Odtworz
 * then does the work. Odtworz stops with a message at the first lookup that fails and leaves the
 * window open for another try. The two loaded table fields are what Generowanie_DokOper receives,
 * so both lookups must succeed before it runs. Terminate, OnClosed and CloseForm call one another
 * and rely on the IsTerminating and IsOnClosed flags to finish only once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Odtworzenie_dokum_przyjecia {
/// <summary>
/// Repair job of the INFRA menu (Naprawcze - Odtworzenie dokum. przyjecia): the window takes the
/// period (vRok, vMies), the asset (vKRST, vNrInw) and the acceptance document (vSyDok, vNrDok).
/// OK reads the asset card of that month (AMNKaSTra, vJestKaSTra), the document type (AMSlDok) and
/// whether the document's operation record stands (AMDokOper, vJestDokOper); after the user confirms
/// (vOK), its task Generowanie_DokOper writes the operation record again from the card.
/// </summary>
public class Odtworzenie_dokum_przyjecia : Form, IOdtworzenie_dokum_przyjecia
{
    /// <summary>
    /// Each format converts its property to and from text, and its Length sets the matching text
    /// box's MaxLength. For example, "####" allows four characters for the year and format_vNrInw
    /// allows fifteen for the inventory number.
    /// </summary>
    private const string format_vKRST = "###";
    private const string format_vRok = "####";
    private const string format_vMies = "##";
    private const string format_vNrDok = "##########";
    private const string format_vNrInw = "XXXXXXXXXXXXXXX";
    private const string format_vSyDok = "XXXX";
    private const string format_Flag = "X";
    /// <summary>
    /// Passed to ValBool by the three *_String setters; the getters emit the same two words this
    /// list holds.
    /// </summary>
    private static readonly string[] range_Flag = new string[] {"Tak", "Nie"};
    /// <summary>
    /// Created in Run. Until then, Terminate returns at once because of its null check.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(true, true)]
    public object parent;
    /// <summary>
    /// Odtworz and Komunikat fill these three on demand. Terminate ends the two helper programs
    /// when they have been set.
    /// </summary>
    public Generowanie_DokOper TaskGenerowanie_DokOper;
    public IiTN_decyzja ProgiTN_decyzja;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    /// <summary>The asset card of the period, which Generowanie_DokOper copies into the record.</summary>
    public TableAMNKaSTra tableAMNKaSTraLink10 = new TableAMNKaSTra();
    /// <summary>The document type, which gives the record its document group, operation and group number.</summary>
    public TableAMSlDok tableAMSlDokLink140 = new TableAMSlDok();
    /// <summary>
    /// Indexed by position, as built from the labels array: 0 year, 1 month, 2 KRST, 3 inventory
    /// number, 4 document symbol, 5 document number. BtOK_Click and InitializeForm rely on that
    /// order.
    /// </summary>
    private TextBox[] edits;

    public Odtworzenie_dokum_przyjecia() { InitializeComponent(); reflect = new FieldStack(this, true); }

    /// <summary>
    /// The chained constructor has already built the controls and reflect before parent is set.
    /// </summary>
    public Odtworzenie_dokum_przyjecia(object parentControl) : this() { parent = parentControl; }

    public virtual int vKRST { get; set; }
    public virtual string vKRST_String { get { return Language.Str(vKRST, format_vKRST); } set { vKRST = Language.ValInt(value, format_vKRST); } }
    public virtual string vNrInw { get; set; } = "";
    public virtual int vRok { get; set; }
    public virtual string vRok_String { get { return Language.Str(vRok, format_vRok); } set { vRok = Language.ValInt(value, format_vRok); } }
    public virtual int vMies { get; set; }
    public virtual string vMies_String { get { return Language.Str(vMies, format_vMies); } set { vMies = Language.ValInt(value, format_vMies); } }
    public virtual string vSyDok { get; set; } = "";
    public virtual long vNrDok { get; set; }
    public virtual string vNrDok_String { get { return Language.Str(vNrDok, format_vNrDok); } set { vNrDok = Language.ValLong(value, format_vNrDok); } }
    /// <summary>The user's answer to "Odtworzyć dokument?".</summary>
    public virtual bool vOK { get; set; }
    public virtual string vOK_String { get { return vOK ? "Tak" : "Nie"; } set { vOK = Language.ValBool(value, format_Flag, range_Flag, false); } }
    /// <summary>True when the asset card of the period stands.</summary>
    public virtual bool vJestKaSTra { get; set; }
    public virtual string vJestKaSTra_String { get { return vJestKaSTra ? "Tak" : "Nie"; } set { vJestKaSTra = Language.ValBool(value, format_Flag, range_Flag, false); } }
    /// <summary>True when the document's operation record stands already.</summary>
    public virtual bool vJestDokOper { get; set; }
    public virtual string vJestDokOper_String { get { return vJestDokOper ? "Tak" : "Nie"; } set { vJestDokOper = Language.ValBool(value, format_Flag, range_Flag, false); } }

    /// <summary>
    /// Returns a new window on every call; nothing is cached.
    /// </summary>
    public static Odtworzenie_dokum_przyjecia Provide(object parentControl)
    {
        return new Odtworzenie_dokum_przyjecia(parentControl);
    }

    /// <summary>
    /// Lays out six label and text box rows 26 pixels apart, each box 4 pixels above its label. Row
    /// 2 (KRST) puts the label at y 16 + 2*26 = 68 and the box at 64. The Cancel button carries
    /// DialogResult.Cancel and is the CancelButton, so Escape presses it too; BtOK_Click is the
    /// only path to Odtworz.
    /// </summary>
    private void InitializeComponent()
    {
        string[] labels = { "Rok:", "Miesiąc:", "KRST:", "Nr inwentarzowy:", "Symbol dokumentu:", "Nr dokumentu:" };
        int[] lengths = { format_vRok.Length, format_vMies.Length, format_vKRST.Length, format_vNrInw.Length, format_vSyDok.Length, format_vNrDok.Length };
        edits = new TextBox[labels.Length];
        for (int i = 0; i < labels.Length; i++)
        {
            Controls.Add(new Label { Text = labels[i], Location = new Point(12, 16 + i * 26), AutoSize = true });
            edits[i] = new TextBox { Location = new Point(130, 12 + i * 26), Width = 120, MaxLength = lengths[i] };
            Controls.Add(edits[i]);
        }
        Button btOK = new Button { Text = "OK", Location = new Point(90, 176) };
        Button btEsc = new Button { Text = "Rezygnacja", Location = new Point(175, 176), DialogResult = DialogResult.Cancel };
        btOK.Click += new EventHandler(BtOK_Click);
        Controls.Add(btOK);
        Controls.Add(btEsc);
        AcceptButton = btOK;
        CancelButton = btEsc;
        ClientSize = new Size(270, 212);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        ShowInTaskbar = false;
        Text = "Odtworzenie dokum. przyjecia";
    }

    /// <summary>
    /// Called through executionControl.FormInitMethod, so executionControl already exists here. The
    /// FormStack entry added here is removed again in Terminate. Only the year and month boxes are
    /// prefilled, with surrounding blanks trimmed from the formatted text.
    /// </summary>
    private void InitializeForm()
    {
        FormStack.Stack.Add(executionControl);
        vRok = DateTime.Today.Year;
        vMies = DateTime.Today.Month;
        edits[0].Text = vRok_String.Trim();
        edits[1].Text = vMies_String.Trim();
    }

    /// <summary>
    /// The boxes are read only here, at OK. The parsed text replaces whatever the properties held
    /// before, and Odtworz works on these values.
    /// </summary>
    private void BtOK_Click(object sender, EventArgs e)
    {
        vRok_String = edits[0].Text;
        vMies_String = edits[1].Text;
        vKRST_String = edits[2].Text;
        vNrInw = Language.ValStr(edits[3].Text, format_vNrInw);
        vSyDok = Language.ValStr(edits[4].Text, format_vSyDok);
        vNrDok_String = edits[5].Text;
        Odtworz();
    }

    /// <summary>
    /// Reads the card, the document type and the operation record; with the card found and the
    /// user's consent, Generowanie_DokOper writes the record.
    /// </summary>
    public virtual void Odtworz()
    {
        vJestKaSTra = LoadTableRow10tableAMNKaSTra();
        // A missing card ends the run before the document type or the record is read. The window
        // stays open, so the user can correct the keys and press OK again.
        if (!vJestKaSTra)
        {
            Komunikat("Brak kartoteki środka trwałego w podanym okresie");
            return;
        }
        // The document type is looked up by year and symbol only, so one entry serves every month
        // of the year.
        if (!LoadTableRow140tableAMSlDok())
        {
            Komunikat("Brak symbolu dokumentu w słowniku dokumentów");
            return;
        }
        // An existing record only changes the wording of the question; on a yes, the record is
        // written in both cases.
        vJestDokOper = JestDokOper();
        // Kept in the field so that Terminate can end this program if the window closes.
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        ProgiTN_decyzja.Run(vJestDokOper ? "Dokument istnieje. Odtworzyć?" : "Odtworzyć dokument?", false);
        vOK = ProgiTN_decyzja.Odpowiedz;
        // A no ends the run silently: nothing is written and no message is shown.
        if (!vOK) return;
        // Generowanie_DokOper receives this form as its parent, with the card and document type
        // loaded above, so it must run only after both lookups.
        TaskGenerowanie_DokOper = Generowanie_DokOper.Provide(this);
        TaskGenerowanie_DokOper.Run();
        // Shown once Run has returned.
        Komunikat("Funkcja wykonana poprawnie");
    }

    /// <summary>
    /// Each message asks the repository for the program again and overwrites the field, so
    /// Terminate only ever ends the last one.
    /// </summary>
    private void Komunikat(string text)
    {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run(text);
    }

    /// <summary>
    /// Fills tableAMNKaSTraLink10 from the card row matching year, month, KRST and inventory
    /// number, and returns whether one was found. ResetIdentity runs before the query, so a failed
    /// lookup leaves no identity from an earlier OK press. The other columns keep whatever an
    /// earlier load put there.
    /// </summary>
    private bool LoadTableRow10tableAMNKaSTra()
    {
        TableAMNKaSTra t = tableAMNKaSTraLink10;
        // Every column read below has to appear in this list.
        t.SetFields("Rok,Miesiac,KRST,NrInw,AmBilBiezRR,AmBilKorRR,AmNKUPRR,AmPodBiezRR,AmPodKorRR,BlokadaBil,BlokadaPod,DSP,DotacNKUPNarast,DzPrzych,DzZakup,LiczUmAm,MetodaBil,MetodaPod,MiesProd,Nazwa,NrFabr,OdpisBil,OdpisPod,RachBilPod,RokProd,Sezon,StopaBil,StopaPod,StopaUstBil,StopaUstPod,SyDost,SyDotacji,SyGoWy,SyGrRoMaj,SyGrWNP,SyMod,SyRoMaj,SyRodzDz,SyRodzWNP,SyStan,SyTyp,SyZak,UlgaInwNarast,UmBiezMM,UmKorRR,UmNarast,UmPrzychRR,UmRozOgRR,WPBrutto,WskLaczenia,WskModOpis,WskModerniz,WskPodzialu,WskPrzerzutu,WskWNP,WskZmianKRST,WspPodwBil,WspPodwPod,WspSkupNskup");
        t.CreateTable();
        t.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        t.SetOrder(t.GetKey(1, true));
        DataEngine source = t.GetSource();
        t.ResetIdentity();
        // A table with no data source counts as not found.
        if (source == null) return false;
        source.AddQuery("RokMin", t.PrepareRok(vRok));
        source.AddQuery("MiesiacMin", t.PrepareMiesiac(vMies));
        source.AddQuery("KRSTMin", t.PrepareKRST(vKRST));
        source.AddQuery("NrInwMin", t.PrepareNrInw(vNrInw));
        source.InitSource();
        // Only row 0 is read; if several rows matched, the first in key order would be used.
        if (!source.HasRow(0)) return false;
        DataRowView R = source.ReadRow(0);
        t.ReadIdentity(R); t.ReadRok(R); t.ReadMiesiac(R); t.ReadKRST(R); t.ReadNrInw(R);
        t.ReadAmBilBiezRR(R); t.ReadAmBilKorRR(R); t.ReadAmNKUPRR(R); t.ReadAmPodBiezRR(R); t.ReadAmPodKorRR(R);
        t.ReadBlokadaBil(R); t.ReadBlokadaPod(R); t.ReadDSP(R); t.ReadDotacNKUPNarast(R); t.ReadDzPrzych(R);
        t.ReadDzZakup(R); t.ReadLiczUmAm(R); t.ReadMetodaBil(R); t.ReadMetodaPod(R); t.ReadMiesProd(R);
        t.ReadNazwa(R); t.ReadNrFabr(R); t.ReadOdpisBil(R); t.ReadOdpisPod(R); t.ReadRachBilPod(R);
        t.ReadRokProd(R); t.ReadSezon(R); t.ReadStopaBil(R); t.ReadStopaPod(R); t.ReadStopaUstBil(R);
        t.ReadStopaUstPod(R); t.ReadSyDost(R); t.ReadSyDotacji(R); t.ReadSyGoWy(R); t.ReadSyGrRoMaj(R);
        t.ReadSyGrWNP(R); t.ReadSyMod(R); t.ReadSyRoMaj(R); t.ReadSyRodzDz(R); t.ReadSyRodzWNP(R);
        t.ReadSyStan(R); t.ReadSyTyp(R); t.ReadSyZak(R); t.ReadUlgaInwNarast(R); t.ReadUmBiezMM(R);
        t.ReadUmKorRR(R); t.ReadUmNarast(R); t.ReadUmPrzychRR(R); t.ReadUmRozOgRR(R); t.ReadWPBrutto(R);
        t.ReadWskLaczenia(R); t.ReadWskModOpis(R); t.ReadWskModerniz(R); t.ReadWskPodzialu(R); t.ReadWskPrzerzutu(R);
        t.ReadWskWNP(R); t.ReadWskZmianKRST(R); t.ReadWspPodwBil(R); t.ReadWspPodwPod(R); t.ReadWspSkupNskup(R);
        return true;
    }

    /// <summary>
    /// Follows the card lookup's pattern, keyed on year and symbol. It fills tableAMSlDokLink140
    /// with the group, operation and group number.
    /// </summary>
    private bool LoadTableRow140tableAMSlDok()
    {
        TableAMSlDok t = tableAMSlDokLink140;
        t.SetFields("Rok,SyDok,GrDok,SyOper,GrNr");
        t.CreateTable();
        t.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
        t.SetOrder(t.GetKey(1, true));
        DataEngine source = t.GetSource();
        t.ResetIdentity();
        if (source == null) return false;
        source.AddQuery("RokMin", t.PrepareRok(vRok));
        source.AddQuery("SyDokMin", t.PrepareSyDok(vSyDok));
        source.InitSource();
        if (!source.HasRow(0)) return false;
        DataRowView R = source.ReadRow(0);
        t.ReadIdentity(R); t.ReadRok(R); t.ReadSyDok(R); t.ReadGrDok(R); t.ReadSyOper(R); t.ReadGrNr(R);
        return true;
    }

    /// <summary>
    /// Uses a throwaway table and reads no columns. The answer is only whether any record matches
    /// all six keys, and a missing data source counts as none.
    /// </summary>
    private bool JestDokOper()
    {
        TableAMDokOper t = new TableAMDokOper();
        t.SetFields("Rok,Mies,KRST,NrInw,SyDok,NR_dokumentu");
        t.CreateTable();
        t.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyDok = @SyDokMin) AND (NR_dokumentu = @NR_dokumentuMin)");
        t.SetOrder(t.GetKey(1, true));
        DataEngine source = t.GetSource();
        if (source == null) return false;
        source.AddQuery("RokMin", t.PrepareRok(vRok));
        source.AddQuery("MiesMin", t.PrepareMies(vMies));
        source.AddQuery("KRSTMin", t.PrepareKRST(vKRST));
        source.AddQuery("NrInwMin", t.PrepareNrInw(vNrInw));
        source.AddQuery("SyDokMin", t.PrepareSyDok(vSyDok));
        source.AddQuery("NR_dokumentuMin", t.PrepareNR_dokumentu(vNrDok));
        source.InitSource();
        return source.HasRow(0);
    }

    /// <summary>
    /// The two callbacks are set before ShowDialog, so the control has them while the window is
    /// open.
    /// </summary>
    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        executionControl.FormInitMethod = InitializeForm;
        executionControl.TerminateMethod = Terminate;
        executionControl.ShowDialog(this);
    }

    public virtual void Terminate()
    {
        // Runs its body once. IsTerminating is set before CloseForm, so the Close, OnClosed,
        // Terminate call that follows returns at once.
        if (executionControl == null || executionControl.IsTerminating) return;
        executionControl.IsTerminating = true;
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        executionControl.IsActive = false;
        FormStack.Stack.Remove(executionControl);
        CloseForm();
    }

    protected override void OnClosed(EventArgs e)
    {
        // Setting IsOnClosed first stops CloseForm, reached through Terminate, from closing a
        // window that is already closing.
        executionControl.IsOnClosed = true;
        Terminate();
        base.OnClosed(e);
    }

    public virtual void CloseForm()
    {
        // Hidden or closing windows are left alone.
        if (Visible && !executionControl.IsOnClosed) Close();
    }

    /// <summary>
    /// Close and Exit end the window; the other keys are the edit fields' own.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        // With no pending key there is nothing to handle, so the method returns false.
        string key = Keyboard.PoolKeyBuffer();
        if (String.IsNullOrEmpty(key)) return false;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose) || Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
            Terminate();
            return true;
        }
        // Any other key is handed back to the keyboard only when asked, and is reported as
        // unhandled.
        if (sendKeyBack) Keyboard.SendKeys(key);
        return false;
    }
}
}
