/*
 * Connects change notifications to control refresh. RegisterUpdateHandlers subscribes BindControls
 * to the update event of the edited fields, of the table link's three columns and of one parent
 * field. The WNP group field gets Update_VE_Grupa_WNP instead. UnregisterUpdateHandlers removes
 * exactly the same subscriptions, so the two lists must stay paired.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    public partial class Online
    {
        /// <summary>
        /// Each += adds another delegate, so calling this twice without unregistering in between
        /// makes BindControls run twice per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
			VE_M_c_obr.eventUpdate_Miesiac += BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
			VE_Rok.eventUpdate_Rok += BindControls;
			eventUpdate_VE_Porzadek += BindControls;
			VE_Miesiecznie.eventUpdate_Tak_Nie_P += BindControls;
			VE_Narastajaco.eventUpdate_Tak_Nie_P += BindControls;
			eventUpdate_VE_MiesNaraat += BindControls;
			VE_ST.eventUpdate_Tak_Nie_P += BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P += BindControls;
			// The group field is the one field with its own handler. The group chosen here is the
			// value LoadTableRow19tableAMSGrpWNP filters on.
			VE_Grupa_WNP.eventUpdate_SySlownik += Update_VE_Grupa_WNP;
			eventUpdate_v_jest_grupa_WNP += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_Rok += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP += BindControls;
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP += BindControls;
			VE_S_Grupy.eventUpdate_Tak_Nie_P += BindControls;
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P += BindControls;
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P += BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P += BindControls;
			VE_Brutto.eventUpdate_Tak_Nie_P += BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += BindControls;
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += BindControls;
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P += BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += BindControls;
			qKRSTOD.eventUpdate_KRST += BindControls;
			qKRSTDO.eventUpdate_KRST += BindControls;
			eventUpdate_qNrInwOD += BindControls;
			eventUpdate_qNrInwDO += BindControls;
			qGrMajOD.eventUpdate_SySlownik += BindControls;
			qGrMajDO.eventUpdate_SySlownik += BindControls;
			qRoMajOD.eventUpdate_SySlownik += BindControls;
			qRoMajDO.eventUpdate_SySlownik += BindControls;
			qSGWOD.eventUpdate_SySlownik += BindControls;
			qSGWDO.eventUpdate_SySlownik += BindControls;
			qRodzDzOD.eventUpdate_SySlownik += BindControls;
			qRodzDzDO.eventUpdate_SySlownik += BindControls;
			qTypOD.eventUpdate_SySlownik += BindControls;
			qTypDO.eventUpdate_SySlownik += BindControls;
			qDzOD.eventUpdate_Data += BindControls;
			qDzDO.eventUpdate_Data += BindControls;
			eventUpdate_v_F7_Opcje += BindControls;
			eventUpdate_vButtonOK += BindControls;
			// This is the only subscription on the parent. The parent holds a delegate to this
			// task until the matching removal runs.
			parent.eventUpdate_v_wiele_przerz += BindControls;
        }
        
        /// <summary>
        /// Each removal must name the same handler as its += line. Removing a delegate that was
        /// never added leaves the event unchanged.
        /// </summary>
        private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
			VE_Rok.eventUpdate_Rok -= BindControls;
			eventUpdate_VE_Porzadek -= BindControls;
			VE_Miesiecznie.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Narastajaco.eventUpdate_Tak_Nie_P -= BindControls;
			eventUpdate_VE_MiesNaraat -= BindControls;
			VE_ST.eventUpdate_Tak_Nie_P -= BindControls;
			VE_WNP.eventUpdate_Tak_Nie_P -= BindControls;
			// Removed with Update_VE_Grupa_WNP, not BindControls, to match how it was registered.
			VE_Grupa_WNP.eventUpdate_SySlownik -= Update_VE_Grupa_WNP;
			eventUpdate_v_jest_grupa_WNP -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_Rok -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP -= BindControls;
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP -= BindControls;
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= BindControls;
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= BindControls;
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Szeroki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Naglowki.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Brutto.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= BindControls;
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= BindControls;
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P -= BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= BindControls;
			qKRSTOD.eventUpdate_KRST -= BindControls;
			qKRSTDO.eventUpdate_KRST -= BindControls;
			eventUpdate_qNrInwOD -= BindControls;
			eventUpdate_qNrInwDO -= BindControls;
			qGrMajOD.eventUpdate_SySlownik -= BindControls;
			qGrMajDO.eventUpdate_SySlownik -= BindControls;
			qRoMajOD.eventUpdate_SySlownik -= BindControls;
			qRoMajDO.eventUpdate_SySlownik -= BindControls;
			qSGWOD.eventUpdate_SySlownik -= BindControls;
			qSGWDO.eventUpdate_SySlownik -= BindControls;
			qRodzDzOD.eventUpdate_SySlownik -= BindControls;
			qRodzDzDO.eventUpdate_SySlownik -= BindControls;
			qTypOD.eventUpdate_SySlownik -= BindControls;
			qTypDO.eventUpdate_SySlownik -= BindControls;
			qDzOD.eventUpdate_Data -= BindControls;
			qDzDO.eventUpdate_Data -= BindControls;
			eventUpdate_v_F7_Opcje -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			// Without this removal, the parent's event would keep calling BindControls on this
			// task after it ends.
			parent.eventUpdate_v_wiele_przerz -= BindControls;
		}
    }
}
