/*
 * Copies parameter rows of the year in parent.parent.PAR_Rok_S_Stary into the year in
 * parent.parent.PAR_Rok_S_Nowy, and then hands off to Nowy_rok_niezamkn_. Two views of one table
 * work together: tableparamdod walks the old-year rows in order, and tableparamdodLink10 holds the
 * new-year row with Program "AMOR", the new year and the current row's Parametr. For each loaded
 * row, DataInitialize reads the old row and looks up or blanks the new one. RowInitialize then
 * copies the data columns across, and the active mode decides whether the old row is inserted,
 * updated or deleted while the new row is written. A handler on Parametr changes keeps the linked
 * row matched to edits, and it is detached while rows load.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KmpRuntime = KMPRuntime.Lang.Runtime;
using KmpLanguage = KMPRuntime.Lang.Language;

using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;



using KMPTable = RalsaDex;



namespace ZenteNor.Nowa_warstwa
{
  public class Param_dod
  {
    /// <summary>
    /// Source over the old-year rows. It is initialised once in InitDatabase and read by row number
    /// in DataInitialize.
    /// </summary>
    public DataEngine DataSourcetableparamdod;

    /// <summary>
    /// Source for the new-year lookup. It is re-queried for each row with that row's Parametr, and
    /// only its first row is read.
    /// </summary>
    DataEngine DataSource10tableparamdod;

    /// <summary>
    /// Created only in TaskFinalize; Terminate, CloseForm and ProcessKeys forward to it only when
    /// it is not null.
    /// </summary>
    public Nowy_rok_niezamkn_ TaskNowy_rok_niezamkn_;



    //
    //  Model Table Object Definition
    //
    public KMPTable.Tableparamdod tableparamdod = new KMPTable.Tableparamdod();

    //
    //  Link Index Object Definitions
    //
    public KMPTable.Tableparamdod tableparamdodLink10 = new KMPTable.Tableparamdod();

    //
    //  Other regular variables
    //
    public ExecutionControl executionControl;
    public FieldStack reflect;




    //
    //  Parent control definition
    //
    [ParentProgramAttribute(false, true)]
    public ParAMOR parent;

    //
    //  Constructor
    //
    //  Calls the initialization procedure.
    //
    public Param_dod()
    {

      RegisterFields();

    }

    public Param_dod(ParAMOR parentControl)
    {

      parent = parentControl;

      RegisterFields();

    }

    /// <summary>
    /// Subscribed to tableparamdod.eventUpdate_Parametr. It re-runs the new-year lookup so that the
    /// linked row follows the main row's current Parametr.
    /// </summary>
    void Update_ParametrTableparamdod(object sender, EventArgs e)
    {

      LoadTableRow10tableparamdod();

    }

    /// <summary>
    /// Binds the link query to Program "AMOR", the new year and the main row's current Parametr,
    /// then reads the first match. With no match, the linked row is reset to those key values and
    /// empty data, ready to be written as a new record.
    /// </summary>
    void LoadTableRow10tableparamdod()
    {

      if (DataSource10tableparamdod != null)
      {

        DataSource10tableparamdod.AddQuery("ProgramMin", tableparamdodLink10.PrepareProgram("AMOR"));

        DataSource10tableparamdod.AddQuery("ProgramMax", tableparamdodLink10.PrepareProgram("AMOR"));

        DataSource10tableparamdod.AddQuery("RokSMin", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

        DataSource10tableparamdod.AddQuery("RokSMax", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

        DataSource10tableparamdod.AddQuery("ParametrMin", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

        DataSource10tableparamdod.AddQuery("ParametrMax", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

        DataSource10tableparamdod.ReinitSource();

      }

      if (DataSource10tableparamdod != null)
      {

        if (DataSource10tableparamdod.HasRow(0))
        {

          DataRowView DataRow = DataSource10tableparamdod.ReadRow(0);

          tableparamdodLink10.ReadIdentity(DataRow);

          tableparamdodLink10.ReadProgram(DataRow);

          tableparamdodLink10.ReadRokS(DataRow);

          tableparamdodLink10.ReadParametr(DataRow);

          tableparamdodLink10.ReadTyp(DataRow);

          tableparamdodLink10.ReadLogiczny(DataRow);

          tableparamdodLink10.ReadNumeryczny(DataRow);

          tableparamdodLink10.ReadAlfa(DataRow);

          tableparamdodLink10.ReadOpis(DataRow);

          tableparamdodLink10.ReadPICTUREa(DataRow);

        }
        else
        {

          tableparamdodLink10.ResetIdentity();

          tableparamdodLink10.Program = "AMOR";

          tableparamdodLink10.RokS.Rok = parent.parent.PAR_Rok_S_Nowy.Rok;

          tableparamdodLink10.Parametr = tableparamdod.Parametr;

          tableparamdodLink10.Typ = "";

          tableparamdodLink10.Logiczny.Tak_Nie_P = false;

          tableparamdodLink10.Numeryczny.S_Kwota = 0;

          tableparamdodLink10.Alfa.S_Opis = "";

          tableparamdodLink10.Opis.S_Opis = "";

          tableparamdodLink10.PICTUREa.S_Opis = "";

        }

      }

    }


    /// <summary>
    /// Attached in Run and again at every return from DataInitialize; detached at the start of
    /// DataInitialize and in Terminate, so each attach is paired with a detach.
    /// </summary>
    void RegisterUpdateHandlers()
    {

      tableparamdod.eventUpdate_Parametr += Update_ParametrTableparamdod;

    }

    void UnregisterUpdateHandlers()
    {

      tableparamdod.eventUpdate_Parametr -= Update_ParametrTableparamdod;

    }


    /// <summary>
    /// Registers the nine columns of the main table on one FieldStack, followed by the same nine
    /// columns of the link table.
    /// </summary>
    void RegisterFields()
    {

      reflect = new FieldStack(this, false);

      tableparamdod.RegisterProgram(reflect);

      tableparamdod.RegisterRokS(reflect);

      tableparamdod.RegisterParametr(reflect);

      tableparamdod.RegisterTyp(reflect);

      tableparamdod.RegisterLogiczny(reflect);

      tableparamdod.RegisterNumeryczny(reflect);

      tableparamdod.RegisterAlfa(reflect);

      tableparamdod.RegisterOpis(reflect);

      tableparamdod.RegisterPICTUREa(reflect);

      tableparamdodLink10.RegisterProgram(reflect);

      tableparamdodLink10.RegisterRokS(reflect);

      tableparamdodLink10.RegisterParametr(reflect);

      tableparamdodLink10.RegisterTyp(reflect);

      tableparamdodLink10.RegisterLogiczny(reflect);

      tableparamdodLink10.RegisterNumeryczny(reflect);

      tableparamdodLink10.RegisterAlfa(reflect);

      tableparamdodLink10.RegisterOpis(reflect);

      tableparamdodLink10.RegisterPICTUREa(reflect);

    }

    void ResetDirty()
    {

      tableparamdod.ResetDirty();

      tableparamdodLink10.ResetDirty();

    }


    public static Param_dod Provide(ParAMOR parentControl)
    {

      return new Param_dod(parentControl);

    }

    /// <summary>
    /// Runs after the copy loop has finished, so Nowy_rok_niezamkn_ works on the new year after all
    /// its rows were written; the child receives this object so it can reach the years through its
    /// parent chain.
    /// </summary>
    void TaskFinalize()
    {

      TaskNowy_rok_niezamkn_ = Nowy_rok_niezamkn_.Provide(this);

      TaskNowy_rok_niezamkn_.Run();

    }

    /// <summary>
    /// Copies the six data columns from the old-year row onto the new-year row. Key columns are not
    /// copied, because DataInitialize has already given the link row Program "AMOR", the new year
    /// and the same Parametr. Example: an old row with Typ "N" and S_Kwota 12 leaves the link row
    /// with Typ "N" and S_Kwota 12, whether or not a new-year row existed before.
    /// </summary>
    void RowInitialize()
    {

      tableparamdodLink10.Typ = tableparamdod.Typ;

      tableparamdodLink10.Logiczny.Tak_Nie_P = tableparamdod.Logiczny.Tak_Nie_P;

      tableparamdodLink10.Numeryczny.S_Kwota = tableparamdod.Numeryczny.S_Kwota;

      tableparamdodLink10.Alfa.S_Opis = tableparamdod.Alfa.S_Opis;

      tableparamdodLink10.Opis.S_Opis = tableparamdod.Opis.S_Opis;

      tableparamdodLink10.PICTUREa.S_Opis = tableparamdod.PICTUREa.S_Opis;

    }

    void InitDatabase()
    {

      // Called before the sort choice below reads IsCustomSort.
      executionControl.RestoreCurrentMode();

      tableparamdod.SetFields("Program,RokS,Parametr,Typ,Logiczny,Numeryczny,Alfa,Opis,PICTUREa");

      tableparamdod.CreateTable();

      // Program is tested only through the ProgramMin option value added below, while RokS is
      // matched as a plain query against the old year.
      tableparamdod.SetWhereFilter("((@ProgramMinOption = 1) OR ((Program = @ProgramMin))) AND (RokS = @RokSMin)");

      // A custom sort from the execution control replaces the key 1 order.
      tableparamdod.SetOrder((executionControl.IsCustomSort == true) ? executionControl.CustomSort : tableparamdod.GetKey(1, true));

      DataSourcetableparamdod = tableparamdod.GetSource();

      if (DataSourcetableparamdod != null)
      {

        // ProgramMin is supplied with AddOption rather than AddQuery, which pairs with the
        // @ProgramMinOption test in the filter.
        DataSourcetableparamdod.AddOption("ProgramMin", tableparamdod.PrepareProgram("AMOR"));

        DataSourcetableparamdod.AddOption("ProgramMax", tableparamdod.PrepareProgram("AMOR"));

        DataSourcetableparamdod.AddQuery("RokSMin", tableparamdod.PrepareRokS(parent.parent.PAR_Rok_S_Stary.Rok));

        DataSourcetableparamdod.AddQuery("RokSMax", tableparamdod.PrepareRokS(parent.parent.PAR_Rok_S_Stary.Rok));

        DataSourcetableparamdod.InitSource();

      }


      tableparamdodLink10.SetFields("Program,RokS,Parametr,Typ,Logiczny,Numeryczny,Alfa,Opis,PICTUREa");

      tableparamdodLink10.CreateTable();

      // Filters on all three key columns, so a lookup returns only rows for one Program, year and
      // Parametr, and DataInitialize reads only row 0.
      tableparamdodLink10.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");

      tableparamdodLink10.SetOrder(tableparamdodLink10.GetKey(1, true));

      DataSource10tableparamdod = tableparamdodLink10.GetSource();

    }

    public virtual void Run()
    {

      executionControl = new ExecutionControl('M', true, true, true, true);

      RegisterUpdateHandlers();

      FormStack.Stack.Add(executionControl);

      InitDatabase();

      // RowLoadData returns false once the main source has no row at RowNumber, and this ends the
      // copy.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {

        RowInitialize();

        // The mode branches are separate ifs. Each mode that is set acts on the old row (Insert,
        // Update or Delete; select does nothing to it) and then writes the linked new-year row.
        if (executionControl.IsCreateMode == true)
        {

          tableparamdod.Insert();

          tableparamdodLink10.Write();

        }

        if (executionControl.IsUpdateMode == true)
        {

          tableparamdod.Update();

          tableparamdodLink10.Write();

        }

        if (executionControl.IsSelectMode == true)
        {

          tableparamdodLink10.Write();

        }

        if (executionControl.IsDeleteMode == true)
        {

          tableparamdod.Delete();

          tableparamdodLink10.Write();

        }

        executionControl.ApplicationEvents();

      }

      // TaskFinalize comes before Terminate, so the child exists when Terminate forwards to it.
      TaskFinalize();

      Terminate();

      FormStack.Stack.Remove(executionControl);

    }

    //
    //  Terminate subroutine
    //
    public virtual void Terminate()
    {

      // Ends the child task if it was started, then detaches the Parametr handler that Run
      // attached.
      if (TaskNowy_rok_niezamkn_ != null)
      {

        TaskNowy_rok_niezamkn_.Terminate();

      }

      UnregisterUpdateHandlers();

    }

    //
    //  Close form
    //
    public virtual void CloseForm()
    {

      if (TaskNowy_rok_niezamkn_ != null)
      {

        TaskNowy_rok_niezamkn_.CloseForm();

      }

    }

    //
    //  Load data.
    //
    public virtual Boolean RowLoadData(int RowNumber)
    {

      // Keys stay disabled while DataInitialize reads and looks up rows, and are re-enabled on
      // both return paths.
      executionControl.DisableKeys = true;

      //  Data Load

      Boolean Found = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;

      //  Client Area Cycle, EndCondition check

      Boolean EndCondition = false;

      // EndCondition is fixed false, so the result depends only on whether DataInitialize found a
      // row; dirty flags are cleared either way, so freshly loaded values do not count as edits.
      if ((Found == true) && !(EndCondition))
      {

        ResetDirty();

        executionControl.DisableKeys = false;

        return true;

      }
      else
      {

        ResetDirty();

        executionControl.DisableKeys = false;

        return false;

      }

    }

    Boolean DataInitialize(int RowNumber)
    {

      // Detaching keeps Update_ParametrTableparamdod from running while the row is loaded. The
      // same lookup is performed explicitly below, and every return path re-attaches the handler.
      UnregisterUpdateHandlers();

      // Outside create mode, the old row at RowNumber is read. In create mode, the main row is
      // blanked instead and true is returned without consulting the main source.
      if (executionControl.IsCreateMode == false)
      {

        tableparamdod.ResetIdentity();

        tableparamdodLink10.ResetIdentity();

        // load data into a DataSource and check if the record exists
        if (DataSourcetableparamdod == null)
        {

          RegisterUpdateHandlers();

          return false;

        }

        // Reading past the last old-year row returns false, which is how the loop in Run ends.
        if (!DataSourcetableparamdod.HasRow(RowNumber))
        {

          RegisterUpdateHandlers();

          return false;

        }

        DataRowView DataRow = DataSourcetableparamdod.ReadRow(RowNumber);

        tableparamdod.ReadIdentity(DataRow);

        tableparamdod.ReadProgram(DataRow);
        tableparamdod.ReadRokS(DataRow);

        tableparamdod.ReadParametr(DataRow);

        tableparamdod.ReadTyp(DataRow);

        tableparamdod.ReadLogiczny(DataRow);

        tableparamdod.ReadNumeryczny(DataRow);

        tableparamdod.ReadAlfa(DataRow);

        tableparamdod.ReadOpis(DataRow);

        tableparamdod.ReadPICTUREa(DataRow);

        // load data into a DataSource and check if the record exists
        if (DataSource10tableparamdod != null)
        {

          // Keyed by the Parametr just read, so each old row is paired with the new-year row of
          // the same Parametr; for example, an old-year row with Parametr X looks up X in the new
          // year.
          DataSource10tableparamdod.AddQuery("ProgramMin", tableparamdodLink10.PrepareProgram("AMOR"));

          DataSource10tableparamdod.AddQuery("ProgramMax", tableparamdodLink10.PrepareProgram("AMOR"));

          DataSource10tableparamdod.AddQuery("RokSMin", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

          DataSource10tableparamdod.AddQuery("RokSMax", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

          DataSource10tableparamdod.AddQuery("ParametrMin", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

          DataSource10tableparamdod.AddQuery("ParametrMax", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

          DataSource10tableparamdod.ReinitSource();

        }

        if (DataSource10tableparamdod != null)
        {

          if (DataSource10tableparamdod.HasRow(0))
          {

            DataRowView DataRowLink = DataSource10tableparamdod.ReadRow(0);

            tableparamdodLink10.ReadIdentity(DataRowLink);

            tableparamdodLink10.ReadProgram(DataRowLink);

            tableparamdodLink10.ReadRokS(DataRowLink);

            tableparamdodLink10.ReadParametr(DataRowLink);

            tableparamdodLink10.ReadTyp(DataRowLink);

            tableparamdodLink10.ReadLogiczny(DataRowLink);

            tableparamdodLink10.ReadNumeryczny(DataRowLink);

            tableparamdodLink10.ReadAlfa(DataRowLink);

            tableparamdodLink10.ReadOpis(DataRowLink);

            tableparamdodLink10.ReadPICTUREa(DataRowLink);

          }
          else
          {

            // With no new-year row, the link takes the key values it will be written under and
            // blank data, which RowInitialize then fills from the old row.
            tableparamdodLink10.ResetIdentity();

            tableparamdodLink10.Program = "AMOR";

            tableparamdodLink10.RokS.Rok = parent.parent.PAR_Rok_S_Nowy.Rok;

            tableparamdodLink10.Parametr = tableparamdod.Parametr;

            tableparamdodLink10.Typ = "";

            tableparamdodLink10.Logiczny.Tak_Nie_P = false;

            tableparamdodLink10.Numeryczny.S_Kwota = 0;

            tableparamdodLink10.Alfa.S_Opis = "";

            tableparamdodLink10.Opis.S_Opis = "";

            tableparamdodLink10.PICTUREa.S_Opis = "";

          }

        }

      }
      else
      {

        tableparamdod.ResetIdentity();

        tableparamdodLink10.ResetIdentity();

        // Create mode starts from an empty main row, so the link lookup below runs with an empty
        // Parametr.
        tableparamdod.Program = "";
        tableparamdod.RokS.Rok = 0;
        tableparamdod.Parametr = "";
        tableparamdod.Typ = "";
        tableparamdod.Logiczny.Tak_Nie_P = false;
        tableparamdod.Numeryczny.S_Kwota = 0;
        tableparamdod.Alfa.S_Opis = "";
        tableparamdod.Opis.S_Opis = "";
        tableparamdod.PICTUREa.S_Opis = "";

        // load data into a DataSource and check if the record exists
        if (DataSource10tableparamdod != null)
        {

          DataSource10tableparamdod.AddQuery("ProgramMin", tableparamdodLink10.PrepareProgram("AMOR"));

          DataSource10tableparamdod.AddQuery("ProgramMax", tableparamdodLink10.PrepareProgram("AMOR"));

          DataSource10tableparamdod.AddQuery("RokSMin", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

          DataSource10tableparamdod.AddQuery("RokSMax", tableparamdodLink10.PrepareRokS(parent.parent.PAR_Rok_S_Nowy.Rok));

          DataSource10tableparamdod.AddQuery("ParametrMin", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

          DataSource10tableparamdod.AddQuery("ParametrMax", tableparamdodLink10.PrepareParametr(tableparamdod.Parametr));

          DataSource10tableparamdod.ReinitSource();

        }

        if (DataSource10tableparamdod != null)
        {

          if (DataSource10tableparamdod.HasRow(0))
          {

            DataRowView DataRowLink = DataSource10tableparamdod.ReadRow(0);

            tableparamdodLink10.ReadIdentity(DataRowLink);

            tableparamdodLink10.ReadProgram(DataRowLink);

            tableparamdodLink10.ReadRokS(DataRowLink);

            tableparamdodLink10.ReadParametr(DataRowLink);

            tableparamdodLink10.ReadTyp(DataRowLink);

            tableparamdodLink10.ReadLogiczny(DataRowLink);

            tableparamdodLink10.ReadNumeryczny(DataRowLink);

            tableparamdodLink10.ReadAlfa(DataRowLink);

            tableparamdodLink10.ReadOpis(DataRowLink);

            tableparamdodLink10.ReadPICTUREa(DataRowLink);

          }
          else
          {

            tableparamdodLink10.ResetIdentity();

            tableparamdodLink10.Program = "AMOR";

            tableparamdodLink10.RokS.Rok = parent.parent.PAR_Rok_S_Nowy.Rok;

            tableparamdodLink10.Parametr = tableparamdod.Parametr;

            tableparamdodLink10.Typ = "";

            tableparamdodLink10.Logiczny.Tak_Nie_P = false;

            tableparamdodLink10.Numeryczny.S_Kwota = 0;

            tableparamdodLink10.Alfa.S_Opis = "";

            tableparamdodLink10.Opis.S_Opis = "";

            tableparamdodLink10.PICTUREa.S_Opis = "";

          }

        }

      }

      // Re-attached at the end of both mode branches, matching the detach at the start.
      RegisterUpdateHandlers();

      return true;

    }

    //
    //  Method: ProcessKeys
    //
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {

      // Forwards keys to the child when one exists; the child's result is ignored and false is
      // returned.
      if (TaskNowy_rok_niezamkn_ != null)
      {

        TaskNowy_rok_niezamkn_.ProcessKeys(sendKeyBack);

      }

      return false;

    }


  }

}
