/*
 * Runs a modal options dialog: it copies report settings from the parent program into its own
 * fields, lets the user edit them, and writes them back to the parent unless the dialog ended with
 * Esc. Run sets up the execution control, wires change events and shows the dialog. TaskInitialize
 * loads the parent values, and TaskFinalize copies them back. RegisterFields exposes the editable
 * values by name through a FieldStack, and ResetDirty and IsDirty track changes over the same set.
 * A single table, tableAMSGrpWNPLink19, is set up in InitDatabase, filtered by year and group, and
 * saved in RowFinalize.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	public partial class Online : Form
	{
		/// <summary>
		/// Hooks each field's change event to BindControls, so any edit re-runs binding.
		/// VE_Grupa_WNP is the one exception: it goes to Update_VE_Grupa_WNP. Any field added here
		/// must also be added to UnregisterUpdateHandlers.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Each field exposes its own typed event, named after the value it holds, so the event
			// names differ even where the handler is the same.
			VE_M_c_obr.eventUpdate_Miesiac += new EventHandler( this.BindControls );
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler( this.BindControls );
			VE_Rok.eventUpdate_Rok += new EventHandler( this.BindControls );
			tix += new EventHandler( this.BindControls );
			VE_Miesiecznie.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Narastajaco.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			tiy += new EventHandler( this.BindControls );
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			// This field has its own handler instead of BindControls.
			VE_Grupa_WNP.eventUpdate_SySlownik += new EventHandler( this.Update_VE_Grupa_WNP );
			tiz += new EventHandler( this.BindControls );
			// The table link raises a separate event for each of its three columns, and each one
			// is wired here.
			tableAMSGrpWNPLink19.eventUpdate_Rok += new EventHandler( this.BindControls );
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP += new EventHandler( this.BindControls );
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP += new EventHandler( this.BindControls );
			VE_S_Grupy.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Brutto.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Rozchodowane.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P += new EventHandler( this.BindControls );
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler( this.BindControls );
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler( this.BindControls );
			qKRSTOD.eventUpdate_KRST += new EventHandler( this.BindControls );
			qKRSTDO.eventUpdate_KRST += new EventHandler( this.BindControls );
			qNrInwOD.eventUpdate_S_Indeks += new EventHandler( this.BindControls );
			qNrInwDO.eventUpdate_S_Indeks += new EventHandler( this.BindControls );
			qGrMajOD.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qGrMajDO.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qRoMajOD.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qRoMajDO.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qSGWOD.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qSGWDO.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qRodzDzOD.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qRodzDzDO.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qTypOD.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qTypDO.eventUpdate_SySlownik += new EventHandler( this.BindControls );
			qDzOD.eventUpdate_Data += new EventHandler( this.BindControls );
			qDzDO.eventUpdate_Data += new EventHandler( this.BindControls );
			tja += new EventHandler( this.BindControls );
			tjb += new EventHandler( this.BindControls );
			// Changes to these two parent flags also re-bind this form, so the dialog's controls
			// follow state owned by the parent.
			parent.eventUpdate_v_opcja_Aktywna += new EventHandler( this.BindControls );
			parent.eventUpdate_v_wiele_przerz += new EventHandler( this.BindControls );
		}
		
		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. Removing a new EventHandler works because
		/// C# compares delegates by target and method, not by instance. Any entry missing here
		/// would keep the handler attached after the dialog is gone.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= new EventHandler( this.BindControls );
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler( this.BindControls );
			VE_Rok.eventUpdate_Rok -= new EventHandler( this.BindControls );
			tix -= new EventHandler( this.BindControls );
			VE_Miesiecznie.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Narastajaco.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			tiy -= new EventHandler( this.BindControls );
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			// Must name the same handler that was added, Update_VE_Grupa_WNP, or the removal finds
			// no match and does nothing.
			VE_Grupa_WNP.eventUpdate_SySlownik -= new EventHandler( this.Update_VE_Grupa_WNP );
			tiz -= new EventHandler( this.BindControls );
			tableAMSGrpWNPLink19.eventUpdate_Rok -= new EventHandler( this.BindControls );
			tableAMSGrpWNPLink19.eventUpdate_SyGrWNP -= new EventHandler( this.BindControls );
			tableAMSGrpWNPLink19.eventUpdate_NaGrWNP -= new EventHandler( this.BindControls );
			VE_S_Grupy.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_S_PodGrupy.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_S_Rodzaj.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Brutto.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Rozchodowane.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_Tylko_calk_umorz_.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			VE_InfOPrzerz.eventUpdate_Tak_Nie_P -= new EventHandler( this.BindControls );
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler( this.BindControls );
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler( this.BindControls );
			qKRSTOD.eventUpdate_KRST -= new EventHandler( this.BindControls );
			qKRSTDO.eventUpdate_KRST -= new EventHandler( this.BindControls );
			qNrInwOD.eventUpdate_S_Indeks -= new EventHandler( this.BindControls );
			qNrInwDO.eventUpdate_S_Indeks -= new EventHandler( this.BindControls );
			qGrMajOD.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qGrMajDO.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qRoMajOD.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qRoMajDO.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qSGWOD.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qSGWDO.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qTypOD.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qTypDO.eventUpdate_SySlownik -= new EventHandler( this.BindControls );
			qDzOD.eventUpdate_Data -= new EventHandler( this.BindControls );
			qDzDO.eventUpdate_Data -= new EventHandler( this.BindControls );
			tja -= new EventHandler( this.BindControls );
			tjb -= new EventHandler( this.BindControls );
			parent.eventUpdate_v_opcja_Aktywna -= new EventHandler( this.BindControls );
			parent.eventUpdate_v_wiele_przerz -= new EventHandler( this.BindControls );
		}

		/// <summary>
		/// Builds a new FieldStack and registers every editable value under a quoted external name.
		/// Names may contain spaces, dots or a slash, and they are matched as written.
		/// </summary>
		private void RegisterFields()
		{
			// Creating the stack here discards any earlier registrations, so this method sets up
			// the whole set each time it runs.
			reflect = new FieldStack( this, false );
			// Wrapped fields register themselves. Plain string and boolean members are registered
			// below with explicit delegates.
			data_VE_M_c_obr.Register( reflect, "VE-M-c obr" );
			data_VE_Naz_m_ca.Register( reflect, "VE-Naz m-ca" );
			data_VE_Rok.Register( reflect, "VE-Rok" );
			// The four delegates are: a getter, a setter through the property, a setter that
			// writes the backing field directly and skips the property, and a dirty-flag reader.
			reflect.Register( "VE-Porzadek", null, typeof( String ),
				delegate() { return VE_Porzadek; },
				delegate( Object val ) { VE_Porzadek = ( String ) val; },
				delegate( Object val ) { field_VE_Porzadek = ( String ) val; },
				delegate() { return isDirty_VE_Porzadek; }
			);
			data_VE_Miesiecznie.Register( reflect, "VE-Miesiecznie" );
			data_VE_Narastajaco.Register( reflect, "VE-Narastajaco" );
			reflect.Register( "VE-Mies/Naraat", null, typeof( String ),
				delegate() { return VE_MiesNaraat; },
				delegate( Object val ) { VE_MiesNaraat = ( String ) val; },
				delegate( Object val ) { field_VE_MiesNaraat = ( String ) val; },
				delegate() { return isDirty_VE_MiesNaraat; }
			);
			data_VE_ST.Register( reflect, "VE-ST" );
			data_VE_WNP.Register( reflect, "VE-WNP" );
			data_VE_Grupa_WNP.Register( reflect, "VE-Grupa WNP" );
			// Same pattern with a Boolean type, so the casts in the setters must match typeof(
			// Boolean ).
			reflect.Register( "v-jest grupa WNP", null, typeof( Boolean ),
				delegate() { return v_jest_grupa_WNP; },
				delegate( Object val ) { v_jest_grupa_WNP = ( Boolean ) val; },
				delegate( Object val ) { field_v_jest_grupa_WNP = ( Boolean ) val; },
				delegate() { return isDirty_v_jest_grupa_WNP; }
			);
			// The table's three columns are registered by the link object itself rather than by
			// name here.
			tableAMSGrpWNPLink19.RegisterRok( reflect );
			tableAMSGrpWNPLink19.RegisterSyGrWNP( reflect );
			tableAMSGrpWNPLink19.RegisterNaGrWNP( reflect );
			data_VE_S_Grupy.Register( reflect, "VE-S-Grupy" );
			data_VE_S_PodGrupy.Register( reflect, "VE-S-PodGrupy" );
			data_VE_S_Rodzaj.Register( reflect, "VE-S-Rodzaj" );
			data_VE_Szeroki.Register( reflect, "VE-Szeroki" );
			data_VE_Naglowki.Register( reflect, "VE-Nagłówki" );
			data_VE_Brutto.Register( reflect, "VE-Brutto" );
			data_VE_Rozchodowane.Register( reflect, "VE-Rozchodowane" );
			data_VE_Tylko_calk_umorz_.Register( reflect, "VE-Tylko calk umorz." );
			data_VE_InfOPrzerz.Register( reflect, "VE-InfOPrzerz" );
			data_qZakOD.Register( reflect, "qZakOD" );
			data_qZakDO.Register( reflect, "qZakDO" );
			data_qKRSTOD.Register( reflect, "qKRSTOD" );
			data_qKRSTDO.Register( reflect, "qKRSTDO" );
			data_qNrInwOD.Register( reflect, "qNrInwOD" );
			data_qNrInwDO.Register( reflect, "qNrInwDO" );
			data_qGrMajOD.Register( reflect, "qGrMajOD" );
			data_qGrMajDO.Register( reflect, "qGrMajDO" );
			data_qRoMajOD.Register( reflect, "qRoMajOD" );
			data_qRoMajDO.Register( reflect, "qRoMajDO" );
			data_qSGWOD.Register( reflect, "qSGWOD" );
			data_qSGWDO.Register( reflect, "qSGWDO" );
			data_qRodzDzOD.Register( reflect, "qRodzDzOD" );
			data_qRodzDzDO.Register( reflect, "qRodzDzDO" );
			data_qTypOD.Register( reflect, "qTypOD" );
			data_qTypDO.Register( reflect, "qTypDO" );
			data_qDzOD.Register( reflect, "qDzOD" );
			data_qDzDO.Register( reflect, "qDzDO" );
			reflect.Register( "v-F7 Opcje", null, typeof( String ),
				delegate() { return v_F7_Opcje; },
				delegate( Object val ) { v_F7_Opcje = ( String ) val; },
				delegate( Object val ) { field_v_F7_Opcje = ( String ) val; },
				delegate() { return isDirty_v_F7_Opcje; }
			);
			reflect.Register( "vButtonOK", null, typeof( String ),
				delegate() { return vButtonOK; },
				delegate( Object val ) { vButtonOK = ( String ) val; },
				delegate( Object val ) { field_vButtonOK = ( String ) val; },
				delegate() { return isDirty_vButtonOK; }
			);
		}
		
		/// <summary>
		/// Clears every change flag that IsDirty reads, plus the table link's own state. The two
		/// methods must list the same fields, or a change could be reported after a reset, or
		/// missed.
		/// </summary>
		private void ResetDirty()
		{
			// Wrapped fields keep their dirty flag inside the wrapper. Plain members use isDirty_
			// fields on this form.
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
			qNrInwOD.isDirty_S_Indeks = false;
			qNrInwDO.isDirty_S_Indeks = false;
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
			// The table's dirty state is cleared through its own method, not through a flag.
			tableAMSGrpWNPLink19.ResetDirty();
		}
		
		/// <summary>
		/// ORs together every change flag that ResetDirty clears. Because || short-circuits, once
		/// any flag is true the later ones are not read. In that case
		/// tableAMSGrpWNPLink19.IsDirty() is not called, since it comes last.
		/// </summary>
		private Boolean IsDirty()
		{
			Boolean dirty = false;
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
			dirty = dirty || qNrInwOD.isDirty_S_Indeks;
			dirty = dirty || qNrInwDO.isDirty_S_Indeks;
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
			// This is reached only when every field flag above is false.
			dirty = dirty || tableAMSGrpWNPLink19.IsDirty();
			return dirty;
		}
		
		/// <summary>
		/// Static factory that builds the dialog for a given parent program. The parent is kept and
		/// read by TaskInitialize and TaskFinalize.
		/// </summary>
		public static Online Provide( P_Analitytczn_zest_obr_i_stan parentControl )
		{
			return new Online( parentControl );
		}
		
		/// <summary>
		/// Copies the parent's report settings into the dialog's fields. Binding is switched off
		/// for the whole load and switched back on only after the last assignment.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// The month is taken from the parent first, because the next call needs it to look up
			// the month name.
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>( this );
			// Passes the current month and name, then reads both back from the program's results.
			// The month number as well as the name can come back changed.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(
				VE_M_c_obr.Miesiac,
				VE_Naz_m_ca.Nazwa_miesiaca,
				true
			);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// Called after the month is normalised and before the rest of the fields are loaded.
			ProcessKeys( true );
			VE_Rok.Rok = parent.P_rok.Rok;
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			// Two parent booleans are folded into one code here. For example, P_miesiecznie true
			// gives "M", and false gives "N". P_narast is not read here, so the code depends only
			// on P_miesiecznie.
			VE_MiesNaraat = parent.P_miesiecznie.Tak_Nie_P ? "M":"N" ;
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
			// The KRST bounds are plain values on the parent, so they are assigned directly. The
			// other range bounds are read through wrapper members.
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
			qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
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
			// Binding is restored only after every field holds the parent's value.
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Writes the edited settings back to the parent unless the last key was Esc, then marks
		/// the run inactive. The IsActive check at the top makes a second call do nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if( !executionControl.IsActive )
			{
				return;
			}
			// Esc means cancel: in that case none of the values below reach the parent.
			if( !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) )
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
				parent.P_rok.Rok = VE_Rok.Rok;
				// Splits the single code back into two parent flags. "M" gives monthly true and
				// cumulative false, and "N" gives the reverse. Any other string sets both to
				// false.
				parent.P_miesiecznie.Tak_Nie_P =
					Strings.StrEquals( VE_MiesNaraat, "M" );
				parent.P_narast.Tak_Nie_P =
					Strings.StrEquals( VE_MiesNaraat, "N" );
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
				parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
				parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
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
			}
			// On cancel, Esc is put back with KeyPut after the check, so whatever reads the
			// keyboard next still sees it.
			if( Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) )
			{
				Keyboard.KeyPut( EventDefs.KeyEsc );
			}
			// Cleared last, so an early return above leaves the state unchanged.
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Prepares a record: it hides recordInitControl and clears FinalizeRecord, so the next
		/// RowFinalize call does its work.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys( true );
		}

		/// <summary>
		/// Finalises the current record only once per RowInitialize. The flag is set before any
		/// work, so a call made during the work returns at once.
		/// </summary>
		public virtual void RowFinalize()
		{
			if( executionControl.FinalizeRecord )
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys( true );
			// The table is written in update mode and in create mode. If both modes were reported
			// at once, Update would run twice.
			if( executionControl.IsUpdateMode )
			{
				tableAMSGrpWNPLink19.Update();
			}
			if( executionControl.IsCreateMode )
			{
				tableAMSGrpWNPLink19.Update();
			}
		}
		
		/// <summary>
		/// Runs the OK-button program on the parent's vOK flag and stores its returned flag back
		/// into the parent.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = Repository.Provide<INacisnietoButtonOK>( this );
			ProgNacisnietoButtonOK.Run( parent.vOK.Tak_Nie_P );
			parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys( true );
			ProcessKeys( true );
		}
		
		/// <summary>
		/// Passes the Esc key to the key-press program, so this action takes the same path as the
		/// user pressing Esc.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = Repository.Provide<IPlusiNacisnij_klawisz>( this );
			ProgPlusiNacisnij_klawisz.Run( EventDefs.KeyEsc );
			ProcessKeys( true );
			ProcessKeys( true );
		}

		/// <summary>
		/// Returns true only when the parent allows options. In that case it loads the option flag
		/// and number through the options program and writes both back to the parent. It returns
		/// false, doing nothing, otherwise.
		/// </summary>
		public virtual Boolean EventCustomActivationUser_Action_7_99()
		{
			if( parent.v_opcja_Aktywna )
			{
				ProgPlusWczytaj_Opcje_PROC = Repository.Provide<IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run(
					parent.v_czy_opcja,
					parent.v_opcja
				);
				// Results are read from the program's PAR_ members after Run, not from return
				// values.
				parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys( true );
				ProcessKeys( true );
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Same logic as EventCustomActivationUser_Action_7_99, bound to the F7 key instead. A
		/// change made to one of them has to be made to the other as well.
		/// </summary>
		public virtual Boolean EventCustomKeyF7_99()
		{
			if( parent.v_opcja_Aktywna )
			{
				ProgPlusWczytaj_Opcje_PROC = Repository.Provide<IPlusWczytaj_Opcje_PROC>( this );
				ProgPlusWczytaj_Opcje_PROC.Run(
					parent.v_czy_opcja,
					parent.v_opcja
				);
				parent.v_czy_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys( true );
				ProcessKeys( true );
				return true;
			}
			return false;
		}

		private void InitDatabase()
		{
			tableAMSGrpWNPLink19.SetFields( "Rok,SyGrWNP,NaGrWNP" );
			// The table is created after its columns are set and before its filter and order are
			// applied.
			tableAMSGrpWNPLink19.CreateTable();
			tableAMSGrpWNPLink19.SetWhereFilter( "(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)" );
			tableAMSGrpWNPLink19.SetOrder( tableAMSGrpWNPLink19.GetKey( 1, true ) );
			// The data source is taken last, once the filter and order are in place.
			DataSource19tableAMSGrpWNP = tableAMSGrpWNPLink19.GetSource();
		}

		/// <summary>
		/// Builds the execution control, attaches the GUI flow, the form-init method and the
		/// terminate method, then shows the dialog modally. Handlers are registered before
		/// ShowDialog so that changes made while the dialog is open reach BindControls.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			executionControl.Flow = new GUIFlowControl( PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate );
			RegisterUpdateHandlers();
			executionControl.ShowDialog( this );
		}
	}
}
