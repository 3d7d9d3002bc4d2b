using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    /// <summary>
    /// Reads how the year numbers its assets from its AMParAmor row: the length of an inventory
    /// number (v_Dl_Nr_Inw, DlugNrInw), its pattern (v_Picture, WzorNrInw) and whether the KRST
    /// opens it (v_KrstwNrInw, KRSTwNrInw). Without a row the three stay as they are. Written from
    /// the procedure's TaskInitialize and the tasks that use the three (buduj_stos, Zapisz,
    /// NrInwUNIQ).
    /// </summary>
    public class Parametry
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public PlusStos_NrInw_buduj_PROC parent;

        public TableAMParAmor tableAMParAmor = new TableAMParAmor();

        public Parametry(PlusStos_NrInw_buduj_PROC parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Parametry Provide(PlusStos_NrInw_buduj_PROC parentControl)
        {
            return new Parametry(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableAMParAmor.SetFields("[Okres_obrot.],DlugNrInw,WzorNrInw,KRSTwNrInw");
            tableAMParAmor.CreateTable();
            tableAMParAmor.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmor.SetOrder(tableAMParAmor.GetKey(1, true));
            DataEngine source = tableAMParAmor.GetSource();
            source.AddQuery("Okres_obrotMin", tableAMParAmor.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
            source.AddQuery("Okres_obrotMax", tableAMParAmor.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
            source.InitSource();
            if (source.HasRow(0))
            {
                DataRowView row = source.ReadRow(0);
                tableAMParAmor.ReadIdentity(row);
                tableAMParAmor.ReadDlugNrInw(row);
                tableAMParAmor.ReadWzorNrInw(row);
                tableAMParAmor.ReadKRSTwNrInw(row);
                parent.v_Dl_Nr_Inw = (int)tableAMParAmor.DlugNrInw;
                parent.v_Picture = tableAMParAmor.WzorNrInw;
                parent.v_KrstwNrInw = tableAMParAmor.KRSTwNrInw;
            }
            executionControl.CurrentDataRow = 0;
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
