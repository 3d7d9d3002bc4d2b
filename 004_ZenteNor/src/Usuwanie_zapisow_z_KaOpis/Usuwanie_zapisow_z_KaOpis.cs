using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Usuwanie_zapisow_z_KaOpis
{
    /// <summary>
    /// Deletes from the descriptive records (KaOpis) of the year PAR_Rok those whose asset (KRST,
    /// inventory number) has no card (AMNKaSTra) in that year (vJestKastra); the others stay. The new
    /// year layer (Nowa_warstwa) runs it after copying into the new year, and the dialog
    /// Usun_zapisy_z_KaOpis_i_DefKont for the year the user confirms.
    /// </summary>
    public class Usuwanie_zapisow_z_KaOpis : IUsuwanie_zapisow_z_KaOpis
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataTak_Nie_P data_vJestKastra = new RalsaDex.DataTak_Nie_P();

        public Usuwanie_zapisow_z_KaOpis() { RegisterFields(); }

        public Usuwanie_zapisow_z_KaOpis(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The year whose records are cleared.</summary>
        public virtual RalsaDex.DataRok PAR_Rok
        {
            get { return data_PAR_Rok; }
        }

        /// <summary>Whether the asset of the record being looked at has a card in the year.</summary>
        public virtual RalsaDex.DataTak_Nie_P vJestKastra
        {
            get { return data_vJestKastra; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_vJestKastra.Register(reflect, "vJestKastra");
        }

        public static Usuwanie_zapisow_z_KaOpis Provide(object parentControl)
        {
            return new Usuwanie_zapisow_z_KaOpis(parentControl);
        }

        private void TaskInitialize()
        {
            TableKaOpis tableKaOpis = new TableKaOpis();
            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableKaOpis.CreateTable();
            tableAMNKaSTra.CreateTable();
            tableKaOpis.SetFields("RokS,SyZak,SyStan,SyMod,KRST,NrInw");
            tableKaOpis.SetWhereFilter("(RokS = @RokSMin)");
            tableKaOpis.SetOrder(tableKaOpis.GetKey(1, true));
            DataEngine records = tableKaOpis.GetSource();
            records.AddQuery("RokSMin", PAR_Rok.Rok);
            records.InitSource();
            tableAMNKaSTra.SetFields("Rok,KRST,NrInw");
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            for (int i = 0; records.HasRow(i); i++)
            {
                DataEngine card = tableAMNKaSTra.GetSource();
                card.AddQuery("RokMin", PAR_Rok.Rok);
                card.AddQuery("KRSTMin", records.ReadRow(i)["KRST"]);
                card.AddQuery("NrInwMin", records.ReadRow(i)["NrInw"]);
                card.InitSource();
                vJestKastra.Tak_Nie_P = card.HasRow(0);
                if (vJestKastra.Tak_Nie_P) continue;
                tableKaOpis.ReadIdentity(records.ReadRow(i));
                tableKaOpis.Delete();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok)
        {
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            Run();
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
