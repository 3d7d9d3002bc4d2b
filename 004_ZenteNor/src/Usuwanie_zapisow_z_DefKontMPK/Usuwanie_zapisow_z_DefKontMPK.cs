/*
 * Deletes the cost-centre account definitions of one year whose asset has no card in that same
 * year. Run or Run(int?) sets the year, pushes an ExecutionControl onto FormStack and calls
 * TaskInitialize, which does all the work. TaskInitialize queries every definition of the year
 * once, then runs one card query per definition, keyed by year, KRST and NrInw. It deletes the
 * definition when that query returns no row. vJestKastra is shared state that holds the result of
 * the last check. Terminate, CloseForm and ProcessKeys do nothing.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Usuwanie_zapisow_z_DefKontMPK
{
    /// <summary>
    /// Deletes from the cost-centre account definitions (DefKontMPK, table AMDefKont) of the year
    /// PAR_Rok those whose asset (KRST, inventory number) has no card (AMNKaSTra) in that year
    /// (vJestKastra); the others stay. Run after Usuwanie_zapisow_z_KaOpis by the new year layer and by
    /// the dialog Usun_zapisy_z_KaOpis_i_DefKont.
    /// </summary>
    public class Usuwanie_zapisow_z_DefKontMPK : IUsuwanie_zapisow_z_DefKontMPK
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Registered in RegisterFields under the name "PAR Rok", with a space, which differs from
        /// the property name PAR_Rok.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataTak_Nie_P data_vJestKastra = new RalsaDex.DataTak_Nie_P();

        public Usuwanie_zapisow_z_DefKontMPK() { RegisterFields(); }

        public Usuwanie_zapisow_z_DefKontMPK(object parentControl) { parent = parentControl; RegisterFields(); }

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

        /// <summary>
        /// Both constructors call this, so reflect and both registrations exist before Run is ever
        /// called.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_vJestKastra.Register(reflect, "vJestKastra");
        }

        public static Usuwanie_zapisow_z_DefKontMPK Provide(object parentControl)
        {
            return new Usuwanie_zapisow_z_DefKontMPK(parentControl);
        }

        private void TaskInitialize()
        {
            TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableDefKontMPK.CreateTable();
            tableAMNKaSTra.CreateTable();
            // Only the key columns are read; NrInw and KRST of each row feed the card query below.
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol");
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");
            tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
            // The list of definitions is read once, before any row is deleted in the loop.
            DataEngine records = tableDefKontMPK.GetSource();
            records.AddQuery("RokMin", PAR_Rok.Rok);
            records.InitSource();
            tableAMNKaSTra.SetFields("Rok,KRST,NrInw");
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            // The loop stops at the first index HasRow rejects; an empty year deletes nothing.
            for (int i = 0; records.HasRow(i); i++)
            {
                // A new source is taken for every definition because its parameters change each
                // row. Example: a definition with KRST 3 and NrInw A1 in the year being cleared is
                // kept only if a card with the same year, KRST 3 and NrInw A1 exists.
                DataEngine card = tableAMNKaSTra.GetSource();
                card.AddQuery("RokMin", PAR_Rok.Rok);
                card.AddQuery("KRSTMin", records.ReadRow(i)["KRST"]);
                card.AddQuery("NrInwMin", records.ReadRow(i)["NrInw"]);
                card.InitSource();
                // Set for every row, kept or not, so after the loop it holds the answer for the
                // last definition only; with no definitions it keeps its prior value.
                vJestKastra.Tak_Nie_P = card.HasRow(0);
                if (vJestKastra.Tak_Nie_P) continue;
                // Positions tableDefKontMPK on row i so that Delete acts on that definition.
                tableDefKontMPK.ReadIdentity(records.ReadRow(i));
                tableDefKontMPK.Delete();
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
            // A null argument keeps whatever year PAR_Rok already holds; only field_Rok is
            // written.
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
