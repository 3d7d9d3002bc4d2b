/*
 * Loads the options row that matches the parent's operator and option code from the report options
 * table, hands it to a print task, and writes it back through Update when the execution control is
 * in create, update or delete mode. Run drives the sequence: it pushes an ExecutionControl onto
 * FormStack, points TableROB_Opcje at the parent's file path, starts an IPlusiCentr task,
 * configures the table, then loops on RowLoadData. RowLoadData fills tableOpcje_raportowLink0
 * through DataInitialize, either from the first matching row or with blank and false values. Each
 * pass starts a Wydruk task that is given this instance. Afterwards Terminate shuts the child
 * tasks down, and Run pops the control and resets the table source.
 */
namespace ZenteNor.PlusBudowanie_zakresu_PROC {
  using  System.Windows.Forms;
  using  System.Data;
  using  KMPRuntime.Lang;
  using  KMPRuntime.Database;
  using  KMPRuntime.Flow;
  using  KMPRuntime.Attribute;
  using  RalsaDex;
  using  ZenteNor.AllPrograms;
  public class Selekcja {
    /// <summary>
    /// Created anew in each Run and kept on FormStack until the end of Run. RowLoadData uses its
    /// CurrentDataRow, where -1 means no row has been loaded yet, and its DisableKeys flag. The
    /// loop in Run reads its create, update and delete mode flags.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields, then handed every column of tableOpcje_raportowLink0 through that
    /// table's Register methods.
    /// </summary>
    public FieldStack reflect;
    [ParentProgram(false,true)]
    public PlusBudowanie_zakresu_PROC parent;
    /// <summary>
    /// Obtained from the table in InitDatabase and set to null in Terminate. While it is null,
    /// DataInitialize skips both the query and the field loading, and only calls ResetIdentity, yet
    /// it still returns true.
    /// </summary>
    private DataEngine DataSource0tableOpcje_raportow;
    /// <summary>
    /// Replaced by a new Wydruk on every pass of the Run loop. Terminate and CloseForm act only on
    /// the instance it holds last.
    /// </summary>
    public Wydruk TaskWydruk;
    /// <summary>
    /// Created in TaskInitialize from ClassRepository, and ended by TaskInitialize itself before it
    /// is replaced, and again by Terminate.
    /// </summary>
    public IPlusiCentr ProgPlusiCentr;
    /// <summary>
    /// The single record buffer that every Read, Prepare and Update call in this class works on.
    /// </summary>
    public TableOpcje_raportow tableOpcje_raportowLink0=new TableOpcje_raportow();
    public Selekcja() {
      RegisterFields();
    }
    public Selekcja(PlusBudowanie_zakresu_PROC parentControl) {
      parent=parentControl;
      RegisterFields();
    }
    /// <summary>
    /// The same columns, in the same order, appear in the SetFields string in InitDatabase and in
    /// both branches of DataInitialize. A column added or removed here has those three places to
    /// keep in step.
    /// </summary>
    private void RegisterFields() {
      reflect=new FieldStack(this,false);
      tableOpcje_raportowLink0.RegisterOperator(reflect);
      tableOpcje_raportowLink0.RegisterNaOpcji(reflect);
      tableOpcje_raportowLink0.RegisterLiczUmAmUA(reflect);
      tableOpcje_raportowLink0.RegisterLiczUmAmU(reflect);
      tableOpcje_raportowLink0.RegisterLiczUmAmNN(reflect);
      tableOpcje_raportowLink0.RegisterMetodaBilL(reflect);
      tableOpcje_raportowLink0.RegisterMetodaBilD(reflect);
      tableOpcje_raportowLink0.RegisterMetodaBilLD(reflect);
      tableOpcje_raportowLink0.RegisterMetodaBilS(reflect);
      tableOpcje_raportowLink0.RegisterMetodaBilP(reflect);
      tableOpcje_raportowLink0.RegisterMetodaPodL(reflect);
      tableOpcje_raportowLink0.RegisterMetodaPodD(reflect);
      tableOpcje_raportowLink0.RegisterMetodaPodLD(reflect);
      tableOpcje_raportowLink0.RegisterMetodaPodS(reflect);
      tableOpcje_raportowLink0.RegisterMetodaPodP(reflect);
      tableOpcje_raportowLink0.RegisterMetBilPodTak(reflect);
      tableOpcje_raportowLink0.RegisterMetBilPodNie(reflect);
      tableOpcje_raportowLink0.RegisterRachBilPodB(reflect);
      tableOpcje_raportowLink0.RegisterRachBilPodP(reflect);
      tableOpcje_raportowLink0.RegisterRachBilPodO(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstBilTak(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstBilNie(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstPodTak(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstPodNie(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstBilPodTak(reflect);
      tableOpcje_raportowLink0.RegisterStopaUstBilPodNie(reflect);
      tableOpcje_raportowLink0.RegisterStopaProcBilPodTak(reflect);
      tableOpcje_raportowLink0.RegisterStopaProcBilPodNie(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaBilTak(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaBilNie(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaPodTak(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaPodNie(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaBilPodTak(reflect);
      tableOpcje_raportowLink0.RegisterBlokadaBilPodNie(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwBil1Tak(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwBil1Nie(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwPod1Tak(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwPod1Nie(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwBilPodTak(reflect);
      tableOpcje_raportowLink0.RegisterWspPodwBilPodNie(reflect);
      tableOpcje_raportowLink0.RegisterWspSkupNkup1Tak(reflect);
      tableOpcje_raportowLink0.RegisterWspSkupNkup1Nie(reflect);
      tableOpcje_raportowLink0.RegisterSezonowyTak(reflect);
      tableOpcje_raportowLink0.RegisterSezonowyNie(reflect);
      tableOpcje_raportowLink0.RegisterCalkUmorzTak(reflect);
      tableOpcje_raportowLink0.RegisterCalkUmorzNie(reflect);
      tableOpcje_raportowLink0.RegisterNKUP0Tak(reflect);
      tableOpcje_raportowLink0.RegisterNKUP0Nie(reflect);
      tableOpcje_raportowLink0.RegisterRozchRRTak(reflect);
      tableOpcje_raportowLink0.RegisterRozchRRNie(reflect);
      tableOpcje_raportowLink0.RegisterRozchMMTak(reflect);
      tableOpcje_raportowLink0.RegisterRozchMMNie(reflect);
      tableOpcje_raportowLink0.RegisterDotacjaTak(reflect);
      tableOpcje_raportowLink0.RegisterDotacjaNie(reflect);
      tableOpcje_raportowLink0.RegisterUlgaTak(reflect);
      tableOpcje_raportowLink0.RegisterUlgaNie(reflect);
      tableOpcje_raportowLink0.RegisterUmAmTak(reflect);
      tableOpcje_raportowLink0.RegisterUmAmNie(reflect);
      tableOpcje_raportowLink0.RegisterCzSklTak(reflect);
      tableOpcje_raportowLink0.RegisterCzSklNie(reflect);
      tableOpcje_raportowLink0.RegisterWieleMPKTak(reflect);
      tableOpcje_raportowLink0.RegisterWieleMPKNie(reflect);
    }
    private void ResetDirty() {
      tableOpcje_raportowLink0.ResetDirty();
    }

    /// <summary>
    /// Factory used by callers in place of the constructor; the new instance is bound to
    /// parentControl as its parent.
    /// </summary>
    public static Selekcja Provide(PlusBudowanie_zakresu_PROC parentControl) {
      return new Selekcja(parentControl);
    }

    /// <summary>
    /// Any IPlusiCentr still held from an earlier call is terminated before the field is
    /// overwritten, so at most one instance is referenced here. The new instance is then run with a
    /// fixed message string.
    /// </summary>
    private void TaskInitialize() {
      if (ProgPlusiCentr!=null) {
        ProgPlusiCentr.Terminate();
      }
      ProgPlusiCentr=ClassRepository.Repository.Provide<IPlusiCentr>(this);
      ProgPlusiCentr.Run("Proszę czekać");
    }
    /// <summary>
    /// Passing this lets the Wydruk task reach this instance while it runs. The earlier TaskWydruk
    /// is not terminated here; the field is simply overwritten.
    /// </summary>
    private void RowInitialize() {
      TaskWydruk=Wydruk.Provide(this);
      TaskWydruk.Run();
    }
    /// <summary>
    /// The parent's full file path is trimmed before use. Run undoes this setting with
    /// TableROB_Opcje.ResetSource after the loop.
    /// </summary>
    private void InitDatabaseNames() {
      TableROB_Opcje.SetSource(Strings.STrim(parent.P_Plik.Pelny_plik));
    }
    private void InitDatabase() {
      tableOpcje_raportowLink0.SetFields("Operator,NaOpcji,LiczUmAmUA,LiczUmAmU,LiczUmAmNN,MetodaBilL,MetodaBilD,MetodaBilLD,MetodaBilS,MetodaBilP,MetodaPodL,MetodaPodD,MetodaPodLD,MetodaPodS,MetodaPodP,MetBilPodTak,MetBilPodNie,RachBilPodB,RachBilPodP,RachBilPodO,StopaUstBilTak,StopaUstBilNie,StopaUstPodTak,StopaUstPodNie,StopaUstBilPodTak,StopaUstBilPodNie,StopaProcBilPodTak,StopaProcBilPodNie,BlokadaBilTak,BlokadaBilNie,BlokadaPodTak,BlokadaPodNie,BlokadaBilPodTak,BlokadaBilPodNie,WspPodwBil1Tak,WspPodwBil1Nie,WspPodwPod1Tak,WspPodwPod1Nie,WspPodwBilPodTak,WspPodwBilPodNie,WspSkupNkup1Tak,WspSkupNkup1Nie,SezonowyTak,SezonowyNie,CalkUmorzTak,CalkUmorzNie,NKUP0Tak,NKUP0Nie,RozchRRTak,RozchRRNie,RozchMMTak,RozchMMNie,DotacjaTak,DotacjaNie,UlgaTak,UlgaNie,UmAmTak,UmAmNie,CzSklTak,CzSklNie,WieleMPKTak,WieleMPKNie");
      tableOpcje_raportowLink0.CreateTable();
      tableOpcje_raportowLink0.SetWhereFilter("(Operator = @OperatorMin) AND (NaOpcji = @NaOpcjiMin)");
      tableOpcje_raportowLink0.SetOrder(tableOpcje_raportowLink0.GetKey(1,true));
      DataSource0tableOpcje_raportow=tableOpcje_raportowLink0.GetSource();
    }
    public virtual void Run(
    ) {
      // The row index passed to RowLoadData, counted up by one after each completed pass.
      int RowNumber=0;
      executionControl=new ExecutionControl('Q',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      InitDatabaseNames();
      TaskInitialize();
      InitDatabase();
      // Once a row loads, CurrentDataRow holds its number, 0 on the first pass. Unless other code
      // sets it back to -1, the next call therefore finds it is not -1 and returns false, so the
      // body runs at most once.
      while(RowLoadData(RowNumber)) {
        RowInitialize();
        // The three mode checks are independent, and each calls the same Update. If more than one
        // flag is true, Update runs once for each true flag.
        if (executionControl.IsCreateMode) {
          tableOpcje_raportowLink0.Update();
        }
        if (executionControl.IsUpdateMode) {
          tableOpcje_raportowLink0.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableOpcje_raportowLink0.Update();
        }
        // Lets the execution control process pending application events after each pass, before
        // the row number advances.
        executionControl.ApplicationEvents();
        RowNumber=RowNumber+1;
      }
      // Child tasks are ended while executionControl is still on FormStack. The control is popped
      // afterwards, and the table source is reset last.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      TableROB_Opcje.ResetSource();
    }
    /// <summary>
    /// Ends the child tasks, then calls CloseForm on them as well, then drops the data source and
    /// resets the record identity. After this, a further DataInitialize skips the query because the
    /// source is null.
    /// </summary>
    public virtual void Terminate(
    ) {
      if (TaskWydruk!=null) {
        TaskWydruk.Terminate();
      }
      if (ProgPlusiCentr!=null) {
        ProgPlusiCentr.Terminate();
      }
      CloseForm();
      DataSource0tableOpcje_raportow=null;
      tableOpcje_raportowLink0.ResetIdentity();
    }
    /// <summary>
    /// Each child is called only if it has been created, so this is also reached harmlessly when
    /// Run never reached RowInitialize.
    /// </summary>
    public virtual void CloseForm(
    ) {
      if (TaskWydruk!=null) {
        TaskWydruk.CloseForm();
      }
      if (ProgPlusiCentr!=null) {
        ProgPlusiCentr.CloseForm();
      }
    }
    /// <summary>
    /// Keys are disabled while the row loads, and re-enabled on every return path. Trace: with
    /// CurrentDataRow at -1 and RowNumber 0, DataInitialize runs, CurrentDataRow becomes 0,
    /// ResetDirty runs, and the method returns true. On the next call with RowNumber 1, the guard
    /// sees 0 and returns false.
    /// </summary>
    public virtual bool RowLoadData(
      int RowNumber
    ) {
      executionControl.DisableKeys=true;
      // Any loaded row stops further loading, whatever RowNumber is passed.
      if (executionControl.CurrentDataRow!=-1) {
        executionControl.DisableKeys=false;
        return false;
      }
      // Both branches record RowNumber and reset the dirty state of the record, so the values just
      // read or blanked start from a reset state before any Update. Only the return value differs.
      if (DataInitialize(RowNumber)) {
        executionControl.CurrentDataRow=RowNumber;
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      else
      {
        executionControl.CurrentDataRow=RowNumber;
        ResetDirty();
        executionControl.DisableKeys=false;
        return false;
      }
    }
    /// <summary>
    /// Refreshes the query with the parent's current operator and option, then copies the first
    /// result row into tableOpcje_raportowLink0 or blanks the record. For example, with operator A
    /// and option B, every Min and Max parameter gets the prepared A or B, and the filter keeps
    /// only rows whose Operator equals A and whose NaOpcji equals B. RowNumber is not used in the
    /// lookup.
    /// </summary>
    private bool DataInitialize(
      int RowNumber
    ) {
      DataRowView DataRow;
      // The identity is cleared before any lookup, so no identity from an earlier load survives if
      // the query finds nothing or is skipped.
      tableOpcje_raportowLink0.ResetIdentity();
      if (DataSource0tableOpcje_raportow!=null) {
        // Min and Max receive the same prepared value, which makes the range an exact match; the
        // filter set in InitDatabase references only the Min parameters.
        DataSource0tableOpcje_raportow.AddQuery("OperatorMin",tableOpcje_raportowLink0.PrepareOperator(parent.PAR_Operator.Operator));
        DataSource0tableOpcje_raportow.AddQuery("OperatorMax",tableOpcje_raportowLink0.PrepareOperator(parent.PAR_Operator.Operator));
        DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMin",tableOpcje_raportowLink0.PrepareNaOpcji(parent.PAR_Opcja));
        DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMax",tableOpcje_raportowLink0.PrepareNaOpcji(parent.PAR_Opcja));
        // Re-executes the source with the parameters just added, so HasRow and ReadRow below see
        // the current filter result.
        DataSource0tableOpcje_raportow.ReinitSource();
      }
      if (DataSource0tableOpcje_raportow!=null) {
        // Only row 0 is read; any further rows matching the same operator and option are ignored.
        if (DataSource0tableOpcje_raportow.HasRow(0)) {
          DataRow=DataSource0tableOpcje_raportow.ReadRow(0);
          // The identity is read before the column values, so an Update that follows targets the
          // row that was loaded.
          tableOpcje_raportowLink0.ReadIdentity(DataRow);
          tableOpcje_raportowLink0.ReadOperator(DataRow);
          tableOpcje_raportowLink0.ReadNaOpcji(DataRow);
          tableOpcje_raportowLink0.ReadLiczUmAmUA(DataRow);
          tableOpcje_raportowLink0.ReadLiczUmAmU(DataRow);
          tableOpcje_raportowLink0.ReadLiczUmAmNN(DataRow);
          tableOpcje_raportowLink0.ReadMetodaBilL(DataRow);
          tableOpcje_raportowLink0.ReadMetodaBilD(DataRow);
          tableOpcje_raportowLink0.ReadMetodaBilLD(DataRow);
          tableOpcje_raportowLink0.ReadMetodaBilS(DataRow);
          tableOpcje_raportowLink0.ReadMetodaBilP(DataRow);
          tableOpcje_raportowLink0.ReadMetodaPodL(DataRow);
          tableOpcje_raportowLink0.ReadMetodaPodD(DataRow);
          tableOpcje_raportowLink0.ReadMetodaPodLD(DataRow);
          tableOpcje_raportowLink0.ReadMetodaPodS(DataRow);
          tableOpcje_raportowLink0.ReadMetodaPodP(DataRow);
          tableOpcje_raportowLink0.ReadMetBilPodTak(DataRow);
          tableOpcje_raportowLink0.ReadMetBilPodNie(DataRow);
          tableOpcje_raportowLink0.ReadRachBilPodB(DataRow);
          tableOpcje_raportowLink0.ReadRachBilPodP(DataRow);
          tableOpcje_raportowLink0.ReadRachBilPodO(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstBilTak(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstBilNie(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstPodTak(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstPodNie(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstBilPodTak(DataRow);
          tableOpcje_raportowLink0.ReadStopaUstBilPodNie(DataRow);
          tableOpcje_raportowLink0.ReadStopaProcBilPodTak(DataRow);
          tableOpcje_raportowLink0.ReadStopaProcBilPodNie(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaBilTak(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaBilNie(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaPodTak(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaPodNie(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaBilPodTak(DataRow);
          tableOpcje_raportowLink0.ReadBlokadaBilPodNie(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwBil1Tak(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwBil1Nie(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwPod1Tak(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwPod1Nie(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwBilPodTak(DataRow);
          tableOpcje_raportowLink0.ReadWspPodwBilPodNie(DataRow);
          tableOpcje_raportowLink0.ReadWspSkupNkup1Tak(DataRow);
          tableOpcje_raportowLink0.ReadWspSkupNkup1Nie(DataRow);
          tableOpcje_raportowLink0.ReadSezonowyTak(DataRow);
          tableOpcje_raportowLink0.ReadSezonowyNie(DataRow);
          tableOpcje_raportowLink0.ReadCalkUmorzTak(DataRow);
          tableOpcje_raportowLink0.ReadCalkUmorzNie(DataRow);
          tableOpcje_raportowLink0.ReadNKUP0Tak(DataRow);
          tableOpcje_raportowLink0.ReadNKUP0Nie(DataRow);
          tableOpcje_raportowLink0.ReadRozchRRTak(DataRow);
          tableOpcje_raportowLink0.ReadRozchRRNie(DataRow);
          tableOpcje_raportowLink0.ReadRozchMMTak(DataRow);
          tableOpcje_raportowLink0.ReadRozchMMNie(DataRow);
          tableOpcje_raportowLink0.ReadDotacjaTak(DataRow);
          tableOpcje_raportowLink0.ReadDotacjaNie(DataRow);
          tableOpcje_raportowLink0.ReadUlgaTak(DataRow);
          tableOpcje_raportowLink0.ReadUlgaNie(DataRow);
          tableOpcje_raportowLink0.ReadUmAmTak(DataRow);
          tableOpcje_raportowLink0.ReadUmAmNie(DataRow);
          tableOpcje_raportowLink0.ReadCzSklTak(DataRow);
          tableOpcje_raportowLink0.ReadCzSklNie(DataRow);
          tableOpcje_raportowLink0.ReadWieleMPKTak(DataRow);
          tableOpcje_raportowLink0.ReadWieleMPKNie(DataRow);
        }
        else
        {
          // No matching row: the record is set to an empty operator and option, with every flag
          // false, and no identity, so it describes a row not yet stored.
          tableOpcje_raportowLink0.ResetIdentity();
          tableOpcje_raportowLink0.Operator.Operator="";
          tableOpcje_raportowLink0.NaOpcji="";
          tableOpcje_raportowLink0.LiczUmAmUA.Tak_Nie_P=false;
          tableOpcje_raportowLink0.LiczUmAmU.Tak_Nie_P=false;
          tableOpcje_raportowLink0.LiczUmAmNN.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaBilL.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaBilD.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaBilLD.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaBilS.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaBilP.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaPodL.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaPodD.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaPodLD.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaPodS.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetodaPodP.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetBilPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.MetBilPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RachBilPodB.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RachBilPodP.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RachBilPodO.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstBilTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstBilNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstBilPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaUstBilPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaProcBilPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.StopaProcBilPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaBilTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaBilNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaBilPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.BlokadaBilPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwBil1Tak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwBil1Nie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwPod1Tak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwPod1Nie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwBilPodTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspPodwBilPodNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspSkupNkup1Tak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WspSkupNkup1Nie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.SezonowyTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.SezonowyNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.CalkUmorzTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.CalkUmorzNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.NKUP0Tak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.NKUP0Nie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RozchRRTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RozchRRNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RozchMMTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.RozchMMNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.DotacjaTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.DotacjaNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.UmAmTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.UmAmNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.CzSklTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.CzSklNie.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WieleMPKTak.Tak_Nie_P=false;
          tableOpcje_raportowLink0.WieleMPKNie.Tak_Nie_P=false;
        }
      }
      // Returns true on every path, including when the source is null or no row matched.
      return true;
    }
    /// <summary>
    /// Forwards key handling to the current print task and discards whatever that call returns.
    /// This method always returns false itself.
    /// </summary>
    public virtual bool ProcessKeys(
      bool sendKeyBack
    ) {
      if (TaskWydruk!=null) {
        TaskWydruk.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
