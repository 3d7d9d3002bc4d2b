using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Daj_Mat_Odpow_PROC
{
    /// <summary>
    /// Gives the person materially responsible (AMSMOd) for a cost centre PAR_SyStan of the plant
    /// PAR_SyZak in the year PAR_Rok_S: the range dialog of the printouts (PlusZakres_na_wydruk_8_PROC)
    /// runs it when one plant and one cost centre are chosen. The given person RET_SyMod stays when the
    /// cost centre has them; else the first one of the cost centre is given; a cost centre with none
    /// leaves RET_SyMod as it was.
    /// </summary>
    public class P_Daj_Mat_Odpow_PROC : IP_Daj_Mat_Odpow_PROC
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataSY_zakladu_Z data_PAR_SyZak = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataKonto_anal_ data_PAR_SyStan = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_RET_SyMod = new RalsaDex.DataKonto_anal_();

        public P_Daj_Mat_Odpow_PROC() { RegisterFields(); }

        public P_Daj_Mat_Odpow_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Settlement year.</summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get { return data_PAR_Rok_S; }
        }

        /// <summary>The plant.</summary>
        public virtual RalsaDex.DataSY_zakladu_Z PAR_SyZak
        {
            get { return data_PAR_SyZak; }
        }

        /// <summary>The cost centre.</summary>
        public virtual RalsaDex.DataKonto_anal_ PAR_SyStan
        {
            get { return data_PAR_SyStan; }
        }

        /// <summary>The responsible person: the given one, or the first of the cost centre.</summary>
        public virtual RalsaDex.DataKonto_anal_ RET_SyMod
        {
            get { return data_RET_SyMod; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_SyZak.Register(reflect, "PAR SyZak");
            data_PAR_SyStan.Register(reflect, "PAR SyStan");
            data_RET_SyMod.Register(reflect, "RET SyMod");
        }

        public static P_Daj_Mat_Odpow_PROC Provide(object parentControl)
        {
            return new P_Daj_Mat_Odpow_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            TableAMSMOd tableAMSMOd = new TableAMSMOd();
            tableAMSMOd.CreateTable();
            tableAMSMOd.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOd.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMSMOd.SetOrder("SyMOd");
            DataEngine persons = tableAMSMOd.GetSource();
            persons.AddQuery("RokMin", PAR_Rok_S.Rok);
            persons.AddQuery("SyZakMin", PAR_SyZak.SY_zakladu_Z);
            persons.AddQuery("SyStanMin", PAR_SyStan.Konto_anal_);
            persons.InitSource();
            for (int i = 0; persons.HasRow(i); i++)
            {
                if (Storage.DbIntegerToInt(persons.ReadRow(i)["SyMOd"]) == RET_SyMod.Konto_anal_) return;
            }
            if (persons.HasRow(0)) RET_SyMod.Konto_anal_ = Storage.DbIntegerToInt(persons.ReadRow(0)["SyMOd"]);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamRET_SyMod)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_SyZak != null) PAR_SyZak.field_SY_zakladu_Z = ParamPAR_SyZak.Value;
            if (ParamPAR_SyStan != null) PAR_SyStan.field_Konto_anal_ = ParamPAR_SyStan.Value;
            if (ParamRET_SyMod != null) RET_SyMod.field_Konto_anal_ = ParamRET_SyMod.Value;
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
