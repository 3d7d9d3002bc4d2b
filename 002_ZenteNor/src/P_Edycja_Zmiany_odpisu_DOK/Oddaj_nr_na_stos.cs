/*
 * Puts the window's document number back into StosyNrDok under the document's year and group. Run
 * first looks for a row with exactly that year, group and number. If one exists, it is read and
 * written back with the same values. Otherwise the table's fields are filled from PAR_Rok_S,
 * PAR_GrNum and PAR_Nr before the write.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Oddaj_nr_na_stos (in no file; written as P_Edycja_Przesuniecie's Oddaj_nr_na_stos): a
    /// document left unsaved or deleted gives its number back to the pool of its year and group
    /// (one StosyNrDok row, written once).
    /// </summary>
    public class Oddaj_nr_na_stos
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        public TableStosyNrDok tableStosyNrDokLink0 = new TableStosyNrDok();
        private DataEngine DataSource0tableStosyNrDok;

        public Oddaj_nr_na_stos(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Oddaj_nr_na_stos Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Oddaj_nr_na_stos(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableStosyNrDokLink0.SetFields("Rok,GrNr,NrDok");
            tableStosyNrDokLink0.CreateTable();
            tableStosyNrDokLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
            tableStosyNrDokLink0.SetOrder(tableStosyNrDokLink0.GetKey(1, true));
            DataSource0tableStosyNrDok = tableStosyNrDokLink0.GetSource();
            // Identity is cleared before the lookup, so when no row matches, the Write below
            // carries no identity left over from an earlier read.
            tableStosyNrDokLink0.ResetIdentity();
            // The int year and number are cast to decimal for the Prepare calls.
            DataSource0tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
            DataSource0tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink0.PrepareGrNr(parent.PAR_GrNum));
            DataSource0tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink0.PrepareNrDok((decimal)parent.PAR_Nr.NR_dokumentu));
            DataSource0tableStosyNrDok.ReinitSource();
            // Reading the found row's identity makes the Write apply to that row instead of adding
            // a second row for the same number.
            if (DataSource0tableStosyNrDok.HasRow(0))
            {
                DataRowView row = DataSource0tableStosyNrDok.ReadRow(0);
                tableStosyNrDokLink0.ReadIdentity(row);
                tableStosyNrDokLink0.ReadRok(row);
                tableStosyNrDokLink0.ReadGrNr(row);
                tableStosyNrDokLink0.ReadNrDok(row);
            }
            else
            {
                // Rok and NrDok are wrapper objects whose inner fields take the window's values.
                // GrNr takes the group by plain assignment.
                tableStosyNrDokLink0.Rok.Rok = parent.PAR_Rok_S.Rok;
                tableStosyNrDokLink0.GrNr = parent.PAR_GrNum;
                tableStosyNrDokLink0.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
            }
            tableStosyNrDokLink0.Write();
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
