/*
 * Writes the name and description of one type symbol into the AMSTyp table, for the year and
 * symbol taken from the parent Edycja chain. Run opens a data source filtered on year and symbol
 * and loops through RowLoadData and RowFinalize. RowLoadData loads the existing record or prepares
 * a new one, and RowFinalize copies the edited name and description from the parent before Write
 * is called. RowLoadData lets at most one row through per run.
 */
namespace ZenteNor.P_STyp
{
    using ZenteNor.Const;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;

    public class Zapisz
    {
        public ExecutionControl executionControl;

        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Edycja parent;

        /// <summary>
        /// Filled by InitDatabase and queried again in DataInitialize with fresh parameters for
        /// each row.
        /// </summary>
        private DataEngine DataSource0tableAMSTyp;

                                public  TableAMSTyp tableAMSTypLink0 = new TableAMSTyp();



#region "E0"
   #region "GenHeader"



public Zapisz()
{
    RegisterFields();
}



public Zapisz(Edycja parentControl)
{
    parent = parentControl;

    RegisterFields();
}



private void RegisterFields()
{

    reflect = new FieldStack(this, false);

    tableAMSTypLink0.RegisterRok(reflect);
    tableAMSTypLink0.RegisterSyTyp(reflect);
    tableAMSTypLink0.RegisterNaTyp(reflect);
    tableAMSTypLink0.RegisterOpis(reflect);
}



private void ResetDirty()
{
    tableAMSTypLink0.ResetDirty();
}



public static Zapisz Provide(Edycja parentControl)
{
    return new Zapisz(parentControl);
}
   #endregion
#endregion
#region "GenMethod"



/// <summary>
/// Runs after the row is loaded, so the parent's edited values replace whatever the stored record
/// held.
/// </summary>
private void RowFinalize()
{
    tableAMSTypLink0.NaTyp = parent.v_NaTyp.nazwa_1;
    tableAMSTypLink0.Opis = parent.v_Opis.S_Opis;
}



/// <summary>
/// Only the filter text is set here; DataInitialize supplies the year and symbol parameters just
/// before ReinitSource.
/// </summary>
private void InitDatabase()
{
    tableAMSTypLink0.SetFields("Rok,SyTyp,NaTyp,Opis");
    tableAMSTypLink0.CreateTable();
    tableAMSTypLink0.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
    tableAMSTypLink0.SetOrder(tableAMSTypLink0.GetKey(1, true));
    DataSource0tableAMSTyp = tableAMSTypLink0.GetSource();
}



public virtual void Run()
{
    executionControl = new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);

    InitDatabase();

    for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
    {
        RowFinalize();

        // Every mode branch calls the same Write.
        if (executionControl.IsCreateMode)
        {
            tableAMSTypLink0.Write();
        }
        if (executionControl.IsUpdateMode)
        {
            tableAMSTypLink0.Write();
        }
        if (executionControl.IsSelectMode)
        {
            tableAMSTypLink0.Write();
        }
        if (executionControl.IsDeleteMode)
        {
            tableAMSTypLink0.Write();
        }
        executionControl.ApplicationEvents();
    }


    Terminate();  
    FormStack.Stack.Remove(executionControl);
}




public virtual void Terminate()
{

    CloseForm();

    DataSource0tableAMSTyp = null;
    tableAMSTypLink0.ResetIdentity();
}




public virtual void CloseForm()
{

}



/// <summary>
/// ExitRow is always true, and the || short-circuits, so PoolEscKey is not called. The first call
/// proceeds only while CurrentDataRow is -1. It then sets CurrentDataRow to RowNumber (0), so the
/// second call returns false and the loop in Run ends after one row.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
    executionControl.DisableKeys = true;
    {
        bool Result;
        bool ExitRow;

        ExitRow = true;
        ExitRow = ExitRow || Keyboard.PoolEscKey();
        if (executionControl.CurrentDataRow != -1)
        {
            if (ExitRow)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }


        Result = DataInitialize(RowNumber);

        executionControl.CurrentDataRow = RowNumber;
        if (Result == true)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
}




/// <summary>
/// Ignores RowNumber and always reads row 0, after querying again with the year from three levels
/// up and the symbol from parent.v_Kod.SySlownik. When no record matches, it prepares a new one
/// with that year and symbol and an empty name and description. It returns true even when the
/// source is null, leaving only the table identity reset.
/// </summary>
private bool DataInitialize(int RowNumber)
{




    {
        tableAMSTypLink0.ResetIdentity();

        if (DataSource0tableAMSTyp != null)
        {
            DataSource0tableAMSTyp.AddQuery("RokMin", tableAMSTypLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
            DataSource0tableAMSTyp.AddQuery("RokMax", tableAMSTypLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
            DataSource0tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink0.PrepareSyTyp(parent.v_Kod.SySlownik));
            DataSource0tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink0.PrepareSyTyp(parent.v_Kod.SySlownik));
            DataSource0tableAMSTyp.ReinitSource();
        }

        if (DataSource0tableAMSTyp != null)
        {
            if (DataSource0tableAMSTyp.HasRow(0))
            {
                DataRowView DataRow = DataSource0tableAMSTyp.ReadRow(0);
                tableAMSTypLink0.ReadIdentity(DataRow);

                tableAMSTypLink0.ReadRok(DataRow);
                tableAMSTypLink0.ReadSyTyp(DataRow);
                tableAMSTypLink0.ReadNaTyp(DataRow);
                tableAMSTypLink0.ReadOpis(DataRow);
            }
            else
            {
                tableAMSTypLink0.ResetIdentity();




                tableAMSTypLink0.Rok = parent.parent.parent.v0_Rok.Rok;
                tableAMSTypLink0.SyTyp = parent.v_Kod.SySlownik;
                tableAMSTypLink0.NaTyp = "";
                tableAMSTypLink0.Opis = "";
            }
        }
    }


    return true;
}
   #endregion

   #region "GenTail"

   #region "GenFields"

   #endregion

   #region "GenControls"

   #endregion

   #region "GenProcessKeys"

/// <summary>
/// There are no child programs to forward keys to, so this always returns false.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
    return false;
}

   #endregion
#endregion




}
}
