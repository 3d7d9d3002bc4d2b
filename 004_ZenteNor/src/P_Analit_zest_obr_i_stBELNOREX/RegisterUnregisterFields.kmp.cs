/*
 * Exposes the task's fields to the runtime by name and tracks whether any of them changed since
 * the last reset. RegisterFields puts each field on a FieldStack. Wrapped fields register
 * themselves. Plain fields register with a getter, a setter, a setter for the field_ backing
 * member and a dirty check. ResetDirty clears every dirty flag and IsDirty ORs them together, so a
 * field added to one list should be added to the other two.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using ZenteNor.P_Analit_zest_obr_i_stBELNOREX;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
    public partial class Online
    {
        private void RegisterFields()
        {
			// Every registration below goes into this new stack, which is bound to this task
			// instance.
			reflect = new FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
	        // For a plain string field, the first lambda reads VE_Porzadek and the second assigns
	        // it. The third writes field_VE_Porzadek directly, and the last reports its dirty
	        // flag. The runtime name keeps the hyphen and spaces of the field's display name.
	        reflect.Register("VE-Porzadek", null, typeof(String),
	                  () => { return VE_Porzadek; },
	                  val => { VE_Porzadek = (String) val; },
	                  val => { field_VE_Porzadek = (String) val; },
	                  () => { return isDirty_VE_Porzadek; }
	        );
			data_VE_Miesiecznie.Register(reflect, "VE-Miesiecznie");
			data_VE_Narastajaco.Register(reflect, "VE-Narastajaco");
	        // "VE-Mies/Naraat" maps to VE_MiesNaraat, the "M"/"N" code built from the parent's
	        // monthly flag.
	        reflect.Register("VE-Mies/Naraat", null, typeof(String),
	                  () => { return VE_MiesNaraat; },
	                  val => { VE_MiesNaraat = (String) val; },
	                  val => { field_VE_MiesNaraat = (String) val; },
	                  () => { return isDirty_VE_MiesNaraat; }
	        );
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Grupa_WNP.Register(reflect, "VE-Grupa WNP");
	        // The lookup sets this flag when a matching group row exists. The (Boolean) unboxing
	        // casts throw if the runtime passes null or a value of another type. The string casts
	        // above accept null.
	        reflect.Register("v-jest grupa WNP", null, typeof(Boolean),
	                  () => { return v_jest_grupa_WNP; },
	                  val => { v_jest_grupa_WNP = (Boolean) val; },
	                  val => { field_v_jest_grupa_WNP = (Boolean) val; },
	                  () => { return isDirty_v_jest_grupa_WNP; }
	        );
			// The table link registers its own columns on the same stack.
			tableAMSGrpWNPLink19.RegisterRok(reflect);
			tableAMSGrpWNPLink19.RegisterSyGrWNP(reflect);
			tableAMSGrpWNPLink19.RegisterNaGrWNP(reflect);
			data_VE_S_Grupy.Register(reflect, "VE-S-Grupy");
			data_VE_S_PodGrupy.Register(reflect, "VE-S-PodGrupy");
			data_VE_S_Rodzaj.Register(reflect, "VE-S-Rodzaj");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			// The registered name keeps its Polish letters, so a lookup by name must match them
			// exactly.
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Brutto.Register(reflect, "VE-Brutto");
			data_VE_Rozchodowane.Register(reflect, "VE-Rozchodowane");
			data_VE_Tylko_calk_umorz_.Register(reflect, "VE-Tylko calk umorz.");
			data_VE_InfOPrzerz.Register(reflect, "VE-InfOPrzerz");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
	        // qNrInwOD and qNrInwDO are plain strings rather than wrapper objects, so they are
	        // registered through lambdas like VE_Porzadek.
	        reflect.Register("qNrInwOD", null, typeof(String),
	                  () => { return qNrInwOD; },
	                  val => { qNrInwOD = (String) val; },
	                  val => { field_qNrInwOD = (String) val; },
	                  () => { return isDirty_qNrInwOD; }
	        );
	        reflect.Register("qNrInwDO", null, typeof(String),
	                  () => { return qNrInwDO; },
	                  val => { qNrInwDO = (String) val; },
	                  val => { field_qNrInwDO = (String) val; },
	                  () => { return isDirty_qNrInwDO; }
	        );
			data_qGrMajOD.Register(reflect, "qGrMajOD");
			data_qGrMajDO.Register(reflect, "qGrMajDO");
			data_qRoMajOD.Register(reflect, "qRoMajOD");
			data_qRoMajDO.Register(reflect, "qRoMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
	        // v_F7_Opcje and vButtonOK are registered and tracked for changes, but TaskInitialize
	        // and TaskFinalize do not copy them to or from the parent.
	        reflect.Register("v-F7 Opcje", null, typeof(String),
	                  () => { return v_F7_Opcje; },
	                  val => { v_F7_Opcje = (String) val; },
	                  val => { field_v_F7_Opcje = (String) val; },
	                  () => { return isDirty_v_F7_Opcje; }
	        );
	        reflect.Register("vButtonOK", null, typeof(String),
	                  () => { return vButtonOK; },
	                  val => { vButtonOK = (String) val; },
	                  val => { field_vButtonOK = (String) val; },
	                  () => { return isDirty_vButtonOK; }
	        );
        }

        private void ResetDirty()
        {
            // Flags are cleared in the same order IsDirty reads them.
            VE_M_c_obr.isDirty_Miesiac = false;
            VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
            VE_Rok.isDirty_Rok = false;
            isDirty_VE_Porzadek = false;
            VE_Miesiecznie.isDirty_Tak_Nie_P = false;
            VE_Narastajaco.isDirty_Tak_Nie_P = false;
            isDirty_VE_MiesNaraat = false;
            VE_ST.isDirty_Tak_Nie_P = false;
            VE_WNP.isDirty_Tak_Nie_P = false;
            VE_Grupa_WNP.isDirty_SySlownik = false;
            isDirty_v_jest_grupa_WNP = false;
            VE_S_Grupy.isDirty_Tak_Nie_P = false;
            VE_S_PodGrupy.isDirty_Tak_Nie_P = false;
            VE_S_Rodzaj.isDirty_Tak_Nie_P = false;
            VE_Szeroki.isDirty_Tak_Nie_P = false;
            VE_Naglowki.isDirty_Tak_Nie_P = false;
            VE_Brutto.isDirty_Tak_Nie_P = false;
            VE_Rozchodowane.isDirty_Tak_Nie_P = false;
            VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P = false;
            VE_InfOPrzerz.isDirty_Tak_Nie_P = false;
            qZakOD.isDirty_SY_zakladu_Z = false;
            qZakDO.isDirty_SY_zakladu_Z = false;
            qKRSTOD.isDirty_KRST = false;
            qKRSTDO.isDirty_KRST = false;
            isDirty_qNrInwOD = false;
            isDirty_qNrInwDO = false;
            qGrMajOD.isDirty_SySlownik = false;
            qGrMajDO.isDirty_SySlownik = false;
            qRoMajOD.isDirty_SySlownik = false;
            qRoMajDO.isDirty_SySlownik = false;
            qSGWOD.isDirty_SySlownik = false;
            qSGWDO.isDirty_SySlownik = false;
            qRodzDzOD.isDirty_SySlownik = false;
            qRodzDzDO.isDirty_SySlownik = false;
            qTypOD.isDirty_SySlownik = false;
            qTypDO.isDirty_SySlownik = false;
            qDzOD.isDirty_Data = false;
            qDzDO.isDirty_Data = false;
            isDirty_v_F7_Opcje = false;
            isDirty_vButtonOK = false;
            // The table link clears its own column flags last.
            tableAMSGrpWNPLink19.ResetDirty();
        }

        private bool IsDirty()
        {
            // Once dirty is true, || skips the remaining reads. If only qDzDO changed, every check
            // before it gives false, and that check turns the result true.
            bool dirty = false;
            dirty = dirty || VE_M_c_obr.isDirty_Miesiac;
            dirty = dirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
            dirty = dirty || VE_Rok.isDirty_Rok;
            dirty = dirty || isDirty_VE_Porzadek;
            dirty = dirty || VE_Miesiecznie.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Narastajaco.isDirty_Tak_Nie_P;
            dirty = dirty || isDirty_VE_MiesNaraat;
            dirty = dirty || VE_ST.isDirty_Tak_Nie_P;
            dirty = dirty || VE_WNP.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Grupa_WNP.isDirty_SySlownik;
            dirty = dirty || isDirty_v_jest_grupa_WNP;
            dirty = dirty || VE_S_Grupy.isDirty_Tak_Nie_P;
            dirty = dirty || VE_S_PodGrupy.isDirty_Tak_Nie_P;
            dirty = dirty || VE_S_Rodzaj.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Szeroki.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Naglowki.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Brutto.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Rozchodowane.isDirty_Tak_Nie_P;
            dirty = dirty || VE_Tylko_calk_umorz_.isDirty_Tak_Nie_P;
            dirty = dirty || VE_InfOPrzerz.isDirty_Tak_Nie_P;
            dirty = dirty || qZakOD.isDirty_SY_zakladu_Z;
            dirty = dirty || qZakDO.isDirty_SY_zakladu_Z;
            dirty = dirty || qKRSTOD.isDirty_KRST;
            dirty = dirty || qKRSTDO.isDirty_KRST;
            dirty = dirty || isDirty_qNrInwOD;
            dirty = dirty || isDirty_qNrInwDO;
            dirty = dirty || qGrMajOD.isDirty_SySlownik;
            dirty = dirty || qGrMajDO.isDirty_SySlownik;
            dirty = dirty || qRoMajOD.isDirty_SySlownik;
            dirty = dirty || qRoMajDO.isDirty_SySlownik;
            dirty = dirty || qSGWOD.isDirty_SySlownik;
            dirty = dirty || qSGWDO.isDirty_SySlownik;
            dirty = dirty || qRodzDzOD.isDirty_SySlownik;
            dirty = dirty || qRodzDzDO.isDirty_SySlownik;
            dirty = dirty || qTypOD.isDirty_SySlownik;
            dirty = dirty || qTypDO.isDirty_SySlownik;
            dirty = dirty || qDzOD.isDirty_Data;
            dirty = dirty || qDzDO.isDirty_Data;
            dirty = dirty || isDirty_v_F7_Opcje;
            dirty = dirty || isDirty_vButtonOK;
            // The table link's state is folded in last through its own IsDirty.
            dirty = dirty || tableAMSGrpWNPLink19.IsDirty();
            return dirty;
        }
    }
}
