/*
 * Runs the Online task's lifecycle. TaskInitialize copies the parent program's report parameters
 * into local fields for editing, and TaskFinalize copies them back unless the last key was Esc.
 * RowInitialize and RowFinalize drive key processing and write tableAMSGrpWNPLink19 in update or
 * create mode. The FinalizeRecord flag stops the same record from being finalized twice. Two
 * custom actions run helper programs, one for the OK button and one to send Esc.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    public partial class Online
    {
        /*
         * Creates the Online task for the given parent program.
         */
        public static Online Provide(P_Analit_zest_obr_i_stBELNOREX parentControl)
        {
            Online task = new Online(parentControl);
			return task;
        }

        /*
         * Online . Program task initialization.
         */
        private void TaskInitialize()
        {
			// Binding is turned off while the many fields below are assigned in bulk, and turned
			// back on as the last step.
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			// The helper is resolved through the class repository and run with the month number
			// and name. Its returned number and name then replace the local values.
			ProgPlusiDaj_nazwe_miesiaca_nr =
			    KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			// The two parent booleans are folded into one code: "M" when monthly is set, otherwise
			// "N". TaskFinalize splits it back, so "M" gives P_miesiecznie true and P_narast
			// false. P_narast itself is never read here.
			VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M" : "N";
			VE_Grupa_WNP.SySlownik = parent.P_GrWNP.SySlownik;
			VE_Porzadek = parent.P_Klucz;
			VE_S_Grupy.Tak_Nie_P = parent.P_Sum_grp_.Tak_Nie_P;
			VE_S_PodGrupy.Tak_Nie_P = parent.P_Sum_podgr_.Tak_Nie_P;
			VE_S_Rodzaj.Tak_Nie_P = parent.P_Sum_rodzaj.Tak_Nie_P;
			VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_Brutto.Tak_Nie_P = parent.P_Stan_brutto.Tak_Nie_P;
			VE_Rozchodowane.Tak_Nie_P = parent.P_Rozchodow_.Tak_Nie_P;
			VE_Tylko_calk_umorz_.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
			VE_InfOPrzerz.Tak_Nie_P = parent.v_InfoPrzerz.Tak_Nie_P;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
			qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
			qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			qNrInwOD = parent.P_NrInw_od.S_Indeks;
			qNrInwDO = parent.P_NrInw_do.S_Indeks;
			// Binding is restored only after every field holds its parent value.
			executionControl.BindControls = true;
        }

        /*
         * Program task finalization.
         */
		public virtual void TaskFinalize()
		{
		    // An inactive task returns at once. IsActive is cleared at the end, so a second call
		    // does nothing.
		    if (!executionControl.IsActive)
		      return;

		    // Edits go back to the parent only when the last key was not Esc. After Esc the parent
		    // keeps the parameters it had before the task.
		    if (!KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
		    {
		        parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
		        parent.P_rok.Rok = VE_Rok.Rok;
		        // StrEquals makes the two flags exclusive for "M" and "N". Any other code would
		        // set both to false.
		        parent.P_miesiecznie.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "M");
		        parent.P_narast.Tak_Nie_P = KMPRuntime.Lang.Strings.StrEquals(VE_MiesNaraat, "N");
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_GrWNP.SySlownik = VE_Grupa_WNP.SySlownik;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Sum_grp_.Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
				parent.P_Sum_podgr_.Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
				parent.P_Sum_rodzaj.Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_Stan_brutto.Tak_Nie_P = VE_Brutto.Tak_Nie_P;
				parent.P_Rozchodow_.Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
				parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
				parent.v_InfoPrzerz.Tak_Nie_P = VE_InfOPrzerz.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
				parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
				parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
				parent.P_NrInw_od.S_Indeks = qNrInwOD;
				parent.P_NrInw_do.S_Indeks = qNrInwDO;
		    }

		    // Esc is put back into the keyboard queue, so the cancelling key is still pending once
		    // this task ends.
		    if (KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
		    {
		       Keyboard.KeyPut(EventDefs.KeyEsc);
		    }

		    // Cleared after the copy-back, so the guard at the top stops the copy-back from
		    // running again.
		    executionControl.IsActive = false;
		}

        /*
         * Online . Record initialization.
         */
		public virtual void RowInitialize()
		{
		    // Clearing FinalizeRecord lets RowFinalize do its work once for this new record.
		    recordInitControl.Visible = false;
		    executionControl.FinalizeRecord = false;
		    ProcessKeys(true);
		}
        
		public virtual void RowFinalize()
		{
			// The flag is set before any work, so a re-entrant or repeated call for the same
			// record returns at once. Only RowInitialize clears it.
			if (executionControl.FinalizeRecord)
				return;

		    executionControl.FinalizeRecord = true;
		    ProcessKeys(true);
		    // Update mode and create mode both save the WNP group row through the same Update
		    // call. Any other mode saves nothing.
		    if (executionControl.IsUpdateMode)
		    {
				tableAMSGrpWNPLink19.Update();
		    }

		    if (executionControl.IsCreateMode)
		    {
				tableAMSGrpWNPLink19.Update();
		    }
		}
        #region Actions
        /*
         * Activation of User_Action_20 - OK button handling.
         */
        public virtual void EventCustomActivationUser_Action_20()
        {
			// The parent's OK flag goes into the helper, and the flag the helper returns
			// overwrites it.
			ProgNacisnietoButtonOK =
			    KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
			parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
        }
        /*
         * Activation of User_Action_19 - sends the Esc key.
         */
        public virtual void EventCustomActivationUser_Action_19()
        {
			// Sends Esc through the helper program, then runs two rounds of key processing, as the
			// OK action does.
			ProgPlusiNacisnij_klawisz =
			    KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
        }
        #endregion
    }
}
