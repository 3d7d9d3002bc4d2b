/*
 * Builds the search inputs for this browse control: it registers with the owning task's execution
 * control one delegate per value of tableOpcjeAutoOper_2. RegisterSearchableControls returns early
 * when parentTask is null. Otherwise it clears what was registered before and adds 100 SearchValue
 * entries in the order they appear. Each entry wraps a lambda instead of a computed value, so
 * tableOpcjeAutoOper_2 and its nested members are read only when ExecutionControl invokes the
 * delegate. The method reads the shared fields parentTask and tableOpcjeAutoOper_2 but assigns
 * neither.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using ZenteNor.iImport_1_79;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_OpcjeAutoOper_2Table : UserControl
    {
        /// <summary>
        /// Produces no return value: its whole result is the set of delegates left on
        /// parentTask.executionControl. Each call clears the previous set and adds a fresh set of
        /// 100, so calling it again rebuilds the registrations rather than stacking a second copy
        /// after the first. A new field on tableOpcjeAutoOper_2 becomes searchable only when a
        /// matching AddSearchableValue call is added here.
        /// </summary>
        private void RegisterSearchableControls()
        {
            // With no parent task there is no execution control to reach, so the method does
            // nothing and throws nothing. The return comes before ClearSearchableValues, so this
            // path neither clears nor adds registrations.
            if(parentTask == null)
                return;

            // The clear must come before the first AddSearchableValue. If it were moved after any
            // of the additions, it would remove the entries just added.
            parentTask.executionControl.ClearSearchableValues();
            // The lambda captures this, not the current table object, so the field
            // tableOpcjeAutoOper_2 is looked up every time the delegate runs. For example, if the
            // field is assigned a different object after registration, the next invocation reads
            // Rok from that object, not from the one present at registration time.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Mies.Miesiac_String; }));
            // NrOpcji_String is read directly from tableOpcjeAutoOper_2, with no nested member in
            // between. Only tableOpcjeAutoOper_2 has to be non-null when this delegate runs.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrOpcji_String; }));
            // ST, WNP and Przychody each expose the same Tak_Nie_P_String member, so these three
            // entries differ only in the object they read from.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.ST.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.WNP.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Przychody.Tak_Nie_P_String; }));
            // SyDok_1 and SyDok_2 are read through SY_dokumentu_Z, not through a member ending in
            // _String. SearchValue receives whatever that member returns.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z; }));
            // The NrDok_1/NrDok_2 and NrDok_End_1/NrDok_End_2 entries come in _1/_2 pairs. Each
            // delegate dereferences its own nested object, so that object must be set when the
            // delegate is invoked. Otherwise the member access throws at search time, not during
            // registration.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzReal_1.Data_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzReal_2.Data_String; }));
            // Tresc1_1 and Tresc1_2 are returned as they are, without a conversion member, unlike
            // the entries around them.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Tresc1_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Tresc1_2; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.KRST_Od_1.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.KRST_Do_1.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.KRST_2.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DSP_2.DSP; }));
            // NrInw_Od_1, NrInw_Do_1 and NrInw_Start_2 all expose S_Indeks. This group has three
            // entries, with no _Mod member among them.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks; }));
            // From here, most fields come in groups of four, with suffixes _Od_1, _Do_1, _Mod and
            // _2. The _Mod member is always read through Tak_Nie_P_String. The other three share
            // the group's own member, which here is SY_zakladu_Z_String.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z_String; }));
            // The SyStan and SyMod groups keep the four-entry layout. Their _Od_1, _Do_1 and _2
            // members are read through Konto_anal__String, with the double underscore as written.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyStan_2.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyMod_2.Konto_anal__String; }));
            // The SyRoMaj and SyGoWy groups follow the same four-entry layout, with SySlownik as
            // the member for the non-_Mod entries.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyGoWy_2.SySlownik; }));
            // The second member of this group is SyRoDz_Do_2, not _Do_1. It is registered between
            // SyRoDz_Od_1 and SyRoDz_Mod, in the position the other groups use for their _Do_1
            // member.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRoDz_2.SySlownik; }));
            // The Typ group's first two entries are Typ_Od_1 and Typ_Od_1_1, both read through
            // SySlownik, followed by Typ_Mod and Typ_2.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Typ_Od_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Typ_2.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzEkspl_Od_1.Data_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzEkspl_Do_1.Data_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.DzEkspl_2.Data_String; }));
            // The Dostawca group pairs Dostawca_Od_1 with Dostawca_Od_1_1, both read through
            // Konto_anal__String. It then has the usual _Mod and _2 entries.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.Dostawca_2.Konto_anal__String; }));
            // The SyRodzWNP group uses the same _Od_1 and _Od_1_1 naming as Typ, with SySlownik
            // for its non-_Mod members.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik; }));
            // WPNetto is read through Tak_Nie_P_String. WPWsp_String, on the next entry, is read
            // directly from the table.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.WPWsp_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.UmZero.Tak_Nie_P_String; }));
            // LiczUmAm1 and LiczUmAm2 are returned as they are, with LiczUmAm_Mod between them.
            // This group has three entries, with no _Od_1/_Do_1 pair.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.LiczUmAm1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.LiczUmAm2; }));
            // RachBilPod, MetodaBil, MetodaPod, StopaUstBil and StopaUstPod each register three
            // entries: a _1 value returned as it is, a _Mod flag via Tak_Nie_P_String, and a _2
            // value returned as it is.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.RachBilPod_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.RachBilPod_2; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaBil_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaBil_2; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaPod_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.MetodaPod_2; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstBil_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstBil_2; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstPod_1; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaUstPod_2; }));
            // StopaBil and StopaPod return to the four-entry layout. Their _Od_1, _Do_1 and _2
            // members are read through S_Procent_String.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaBil_2.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.StopaPod_2.S_Procent_String; }));
            // The IloMiesBilWNP group also uses S_Procent_String. Its flag member is
            // IloMiesBilMod, written without an underscore, and it takes the _Mod position in the
            // group.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent_String; }));
            // The IloMiesPodWNP group mirrors the IloMiesBilWNP group, with IloMiesPodMod as its
            // flag member.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent_String; }));
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P_String; }));
            // This is the 100th and final entry. After this call the execution control holds
            // exactly the delegates added by this run, provided ClearSearchableValues empties the
            // earlier set.
            parentTask.executionControl.AddSearchableValue(
                new ExecutionControl.SearchValue(() => { return tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent_String; }));
        }
    }
}
