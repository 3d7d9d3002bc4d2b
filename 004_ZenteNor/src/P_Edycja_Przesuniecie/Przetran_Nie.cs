/*
 * Scans operation-document rows matching the KRST and NrInw held in the grandparent's
 * tableDokOper_KOP. It raises the grandparent's vs_ale_ma_dokumenty flag at the first row that
 * meets three conditions: PrzeTran is not true, its month and year are at or after the entry month
 * and year, and it belongs to a document other than the edited one. InitDatabase builds the
 * filtered, sorted source once. Run then loads rows by index through RowLoadData and
 * DataInitialize, evaluates each row in RowInitialize, and applies the control's create, update or
 * delete mode. The scan ends at the first match or when the rows run out.
 */
using KMPRuntime.Lang;

namespace ZenteNor.P_Edycja_Przesuniecie
{
  public class Przetran_Nie
  {

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Kontrole parent;
    public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;

    public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
    public Przetran_Nie ()
    {
      RegisterFields ();
    }

    public Przetran_Nie (Kontrole parentControl)
    {
      parent = parentControl;
      RegisterFields ();
    }

    void RegisterFields ()
    {
      reflect = new KMPRuntime.Lang.FieldStack (this, false);
      tableAMDokOper.RegisterRok(reflect);
      tableAMDokOper.RegisterMies(reflect);
      tableAMDokOper.RegisterKRST(reflect);
      tableAMDokOper.RegisterNrInw(reflect);
      tableAMDokOper.RegisterPrzeTran(reflect);
      tableAMDokOper.RegisterRokS(reflect);
      tableAMDokOper.RegisterGrpNum(reflect);
      tableAMDokOper.RegisterNR_dokumentu(reflect);
      tableAMDokOper.RegisterSyDok(reflect);
      tableAMDokOper.RegisterSyOper(reflect);
    }

    void ResetDirty ()
    {
      tableAMDokOper.ResetDirty();
    }

    public static Przetran_Nie Provide (Kontrole parentControl)
    {
      return new Przetran_Nie (parentControl);
    }

    void RowInitialize ()
    {
      // Both dates are rebuilt as the first day of a month from month and year parts and parsed
      // with the DD.MM.YYYY pattern, so the comparison uses month and year only. A row then counts
      // only if it differs from the edited document in at least one of RokS, GrpNum (compared as
      // strings) or NR_dokumentu.
      if (tableAMDokOper.PrzeTran != true && Language.DVal("01." + Language.Str(tableAMDokOper.Mies, "##") + "." + Language.Str(tableAMDokOper.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.parent.PAR_M_c_Wpr.Miesiac, "##") + "." + Language.Str(parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DD.MM.YYYY"))
      if (tableAMDokOper.RokS != parent.parent.PAR_Rok_S.Rok || ! Strings.StrEquals(tableAMDokOper.GrpNum, parent.parent.PAR_GrNum) || tableAMDokOper.NR_dokumentu != parent.parent.PAR_Nr.NR_dokumentu)
      if (parent.parent.v_wiele_przerz != true)
      {
        parent.parent.vs_ale_ma_dokumenty = true;
      }
      // Repeats the same test with the opposite v_wiele_przerz check. Together the two blocks set
      // the flag whenever the date and document tests pass, whatever v_wiele_przerz holds; that
      // value acts only through the query filter.
      if (tableAMDokOper.PrzeTran != true && Language.DVal("01." + Language.Str(tableAMDokOper.Mies, "##") + "." + Language.Str(tableAMDokOper.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.parent.PAR_M_c_Wpr.Miesiac, "##") + "." + Language.Str(parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DD.MM.YYYY"))
      if (tableAMDokOper.RokS != parent.parent.PAR_Rok_S.Rok || ! Strings.StrEquals(tableAMDokOper.GrpNum, parent.parent.PAR_GrNum) || tableAMDokOper.NR_dokumentu != parent.parent.PAR_Nr.NR_dokumentu)
      if (parent.parent.v_wiele_przerz == true)
      {
        parent.parent.vs_ale_ma_dokumenty = true;
      }
    }

    void InitDatabase ()
    {
      executionControl.RestoreCurrentMode();
      tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,RokS,GrpNum,NR_dokumentu,SyDok,SyOper");
      tableAMDokOper.CreateTable();
      // When v_wiele_przerz is 1, the filter also drops rows whose trimmed SyOper is PRZERZ. When
      // @NrInwMinOption is 1, every NrInw passes instead of only those matching NrInwMin.
      tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (not ((@parent_parent_v_wiele_przerz = 1)) OR ((@parent_parent_v_wiele_przerz = 1) AND (ltrim(rtrim(SyOper)) <> 'PRZERZ')))");
      // A custom sort set on the control takes precedence over the table's first key.
      tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey (1, true));
      DataSourcetableAMDokOper = tableAMDokOper.GetSource ();
      // If no source is returned, no parameters are bound and DataInitialize returns false outside
      // create mode, so the loop loads no rows.
      if (DataSourcetableAMDokOper != null)
      {
        DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.PAR_Rok_Wpr.Rok));
        DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.tableDokOper_KOP.KRST));
        DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.tableDokOper_KOP.KRST));
        DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
        DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.tableDokOper_KOP.NrInw));
        // Bound as a plain value so the filter can test the grandparent flag directly.
        DataSourcetableAMDokOper.Add("parent_parent_v_wiele_przerz", parent.parent.v_wiele_przerz);
        DataSourcetableAMDokOper.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, /* bottomMenu */ true, /* rightToLeft */ true, /* inputLanguageKeyb */ true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      InitDatabase ();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize ();
        // After the row is evaluated, its loaded values are written back according to the
        // control's mode.
        if (executionControl.IsCreateMode) tableAMDokOper.Insert ();
        if (executionControl.IsUpdateMode) tableAMDokOper.Update ();
        if (executionControl.IsDeleteMode) tableAMDokOper.Delete ();
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      // Stops once a previous row has set vs_ale_ma_dokumenty. If that flag was already true
      // before Run, only the row loaded while CurrentDataRow is -1 is evaluated.
      if (executionControl.CurrentDataRow != -1 && (parent.parent.vs_ale_ma_dokumenty || false || false || false))
      {
        executionControl.DisableKeys = false;
        return false;
      }
      if (DataInitialize(RowNumber))
      {
        executionControl.CurrentDataRow = RowNumber;
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.CurrentDataRow = RowNumber;
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    bool DataInitialize(int RowNumber)
    {
      if (executionControl.IsCreateMode != true)
      {
        tableAMDokOper.ResetIdentity();
        if (DataSourcetableAMDokOper == null) return false;
        // Running past the last row returns false, which RowLoadData passes on to end the loop.
        if (! DataSourcetableAMDokOper.HasRow(RowNumber)) return false;
        System.Data.DataRowView DataRowView1 = DataSourcetableAMDokOper.ReadRow (RowNumber);
        tableAMDokOper.ReadIdentity(DataRowView1);
        tableAMDokOper.ReadRok(DataRowView1);
        tableAMDokOper.ReadMies(DataRowView1);
        tableAMDokOper.ReadKRST(DataRowView1);
        tableAMDokOper.ReadNrInw(DataRowView1);
        tableAMDokOper.ReadPrzeTran(DataRowView1);
        tableAMDokOper.ReadRokS(DataRowView1);
        tableAMDokOper.ReadGrpNum(DataRowView1);
        tableAMDokOper.ReadNR_dokumentu(DataRowView1);
        tableAMDokOper.ReadSyDok(DataRowView1);
        tableAMDokOper.ReadSyOper(DataRowView1);
      }
      else
      {
        // In create mode no row is read and the fields are set to zero, empty or false. Because
        // this branch always returns true, only the vs_ale_ma_dokumenty test can end the loop.
        tableAMDokOper.ResetIdentity();
        tableAMDokOper.Rok = 0;
        tableAMDokOper.Mies = 0;
        tableAMDokOper.KRST = 0;
        tableAMDokOper.NrInw = "";
        tableAMDokOper.PrzeTran = false;
        tableAMDokOper.RokS = 0;
        tableAMDokOper.GrpNum = "";
        tableAMDokOper.NR_dokumentu = 0;
        tableAMDokOper.SyDok = "";
        tableAMDokOper.SyOper = "";
      }
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
