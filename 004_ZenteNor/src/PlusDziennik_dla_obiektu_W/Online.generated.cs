/*
 * A modal options dialog that copies a set of report parameters (yes/no flags, month and year
 * bounds, and from/to ranges of several codes, dates and document numbers) from the parent program
 * into its own fields at startup and writes them back when it closes. The write-back happens only
 * if the parent's vOK flag is true, and only the OK action shown here sets that flag. Run wires an
 * ExecutionControl with the GUI flow, init and terminate methods, registers update handlers and
 * shows the dialog. Every tracked field raises an update event bound to BindControls, and IsDirty
 * and ResetDirty cover the same field list. Terminate runs once: it finalizes the row and the
 * task, shuts down child programs, unregisters handlers and closes the form, and OnClosed routes
 * into it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
	public partial class Online : Form
	{

		#region // Region: PROCEDURES

		#endregion // PROCEDURES

		#region // Region: UPDATE_HANDLERS

		/// <summary>
		/// Subscribes BindControls to the update event of every editable value, so a change to any
		/// of them refreshes the bound controls. Run calls this before showing the dialog, and
		/// UnregisterUpdateHandlers must remove exactly the same list, or handlers would stay
		/// attached after the form closes.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			// VE_Porzadek, qNrDokOD, qNrDokDO and vButtonOK are plain fields of the form, not
			// wrapper objects, so their update events are declared on the form itself.
			eventUpdate_VE_Porzadek += new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Podmiot_NS.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_MilaroCal.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_MilaroCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_RozCal.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_RozCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Przes.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_ZmianyOdpisow.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_PozostSpec.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Specyfikacja.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			VE_Podkreslenia.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			qMcOD.eventUpdate_Miesiac += new EventHandler(BindControls);
			qRokOD.eventUpdate_Rok += new EventHandler(BindControls);
			qMcDO.eventUpdate_Miesiac += new EventHandler(BindControls);
			qRokDO.eventUpdate_Rok += new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST += new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST += new EventHandler(BindControls);
			qNrInwOD.eventUpdate_S_Indeks += new EventHandler(BindControls);
			qNrInwDO.eventUpdate_S_Indeks += new EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik += new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik += new EventHandler(BindControls);
			qDzOD.eventUpdate_Data += new EventHandler(BindControls);
			qDzDO.eventUpdate_Data += new EventHandler(BindControls);
			qSymbDokOD.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			qSymbDokDO.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			eventUpdate_qNrDokOD += new EventHandler(BindControls);
			eventUpdate_qNrDokDO += new EventHandler(BindControls);
			eventUpdate_vButtonOK += new EventHandler(BindControls);
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers, called from Terminate. Removing a new
		/// EventHandler(BindControls) works because delegates to the same method on the same
		/// instance compare equal, so each line detaches the handler added earlier. When a field is
		/// added, both lists need the new line.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			eventUpdate_VE_Porzadek -= new EventHandler(BindControls);
			VE_ST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Szeroki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Naglowki.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Podmiot_NS.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_MilaroCal.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_MilaroCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_RozCal.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_RozCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Przes.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_ZmianyOdpisow.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_PozostSpec.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Specyfikacja.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			VE_Podkreslenia.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			qMcOD.eventUpdate_Miesiac -= new EventHandler(BindControls);
			qRokOD.eventUpdate_Rok -= new EventHandler(BindControls);
			qMcDO.eventUpdate_Miesiac -= new EventHandler(BindControls);
			qRokDO.eventUpdate_Rok -= new EventHandler(BindControls);
			qZakOD.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qZakDO.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			qKRSTOD.eventUpdate_KRST -= new EventHandler(BindControls);
			qKRSTDO.eventUpdate_KRST -= new EventHandler(BindControls);
			qNrInwOD.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			qNrInwDO.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			qRodzMajOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzMajDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qSGWDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qRodzDzDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypOD.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qTypDO.eventUpdate_SySlownik -= new EventHandler(BindControls);
			qDzOD.eventUpdate_Data -= new EventHandler(BindControls);
			qDzDO.eventUpdate_Data -= new EventHandler(BindControls);
			qSymbDokOD.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			qSymbDokDO.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			eventUpdate_qNrDokOD -= new EventHandler(BindControls);
			eventUpdate_qNrDokDO -= new EventHandler(BindControls);
			eventUpdate_vButtonOK -= new EventHandler(BindControls);
		}

		#endregion // UPDATE_HANDLERS

		#region // Region: ATTRIBUTE_SUPPORT_METHODS

		/// <summary>
		/// Builds the FieldStack called reflect and registers every editable value under a string
		/// name, so each value can be read and written by that name. Wrapper objects register
		/// themselves through their data_ holders, and the plain fields are registered inline with
		/// explicit accessors.
		/// </summary>
		private void RegisterFields()
		{

			// reflect must exist before any Register call below, because each one adds to this
			// instance.
			reflect = new FieldStack(this, false);

			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			// The arguments are: the name, null, the stored type, a getter, a setter that goes
			// through the VE_Porzadek property, a setter that writes field_VE_Porzadek directly
			// without the property, and a getter for its dirty flag. The casts in the setters
			// throw if a value of another type is passed.
			reflect.Register("VE-Porzadek",
				null, typeof(string),
				() => VE_Porzadek,
				val => VE_Porzadek = (string)val,
				val => field_VE_Porzadek = (string)val,
				() => isDirty_VE_Porzadek
			);
			data_VE_ST.Register(reflect, "VE-ST");
			data_VE_WNP.Register(reflect, "VE-WNP");
			data_VE_Szeroki.Register(reflect, "VE-Szeroki");
			data_VE_Naglowki.Register(reflect, "VE-Nagłówki");
			data_VE_Podmiot_NS.Register(reflect, "VE-Podmiot NS");
			data_VE_MilaroCal.Register(reflect, "VE-MilaroCal");
			data_VE_MilaroCz.Register(reflect, "VE-MilaroCz");
			data_VE_RozCal.Register(reflect, "VE-RozCal");
			data_VE_RozCz.Register(reflect, "VE-RozCz");
			data_VE_Przes.Register(reflect, "VE-Przes");
			data_VE_ZmianyOdpisow.Register(reflect, "VE-ZmianyOdpisow");
			data_VE_PozostSpec.Register(reflect, "VE-PozostSpec");
			data_VE_Specyfikacja.Register(reflect, "VE-Specyfikacja");
			data_VE_Podkreslenia.Register(reflect, "VE-Podkreslenia");
			data_qMcOD.Register(reflect, "qMcOD");
			data_qRokOD.Register(reflect, "qRokOD");
			data_qMcDO.Register(reflect, "qMcDO");
			data_qRokDO.Register(reflect, "qRokDO");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			data_qNrInwOD.Register(reflect, "qNrInwOD");
			data_qNrInwDO.Register(reflect, "qNrInwDO");
			data_qRodzMajOD.Register(reflect, "qRodzMajOD");
			data_qRodzMajDO.Register(reflect, "qRodzMajDO");
			data_qSGWOD.Register(reflect, "qSGWOD");
			data_qSGWDO.Register(reflect, "qSGWDO");
			data_qRodzDzOD.Register(reflect, "qRodzDzOD");
			data_qRodzDzDO.Register(reflect, "qRodzDzDO");
			data_qTypOD.Register(reflect, "qTypOD");
			data_qTypDO.Register(reflect, "qTypDO");
			data_qDzOD.Register(reflect, "qDzOD");
			data_qDzDO.Register(reflect, "qDzDO");
			data_qSymbDokOD.Register(reflect, "qSymbDokOD");
			data_qSymbDokDO.Register(reflect, "qSymbDokDO");
			// qNrDokOD and qNrDokDO are registered as int, so values set by name must be boxed
			// ints. A long or string would fail the (int) cast.
			reflect.Register("qNrDokOD",
				null, typeof(int),
				() => qNrDokOD,
				val => qNrDokOD = (int)val,
				val => field_qNrDokOD = (int)val,
				() => isDirty_qNrDokOD
			);
			reflect.Register("qNrDokDO",
				null, typeof(int),
				() => qNrDokDO,
				val => qNrDokDO = (int)val,
				val => field_qNrDokDO = (int)val,
				() => isDirty_qNrDokDO
			);
			reflect.Register("vButtonOK",
				null, typeof(string),
				() => vButtonOK,
				val => vButtonOK = (string)val,
				val => field_vButtonOK = (string)val,
				() => isDirty_vButtonOK
			);
		}

		/// <summary>
		/// Clears the dirty flag of every value that IsDirty checks. Both methods must list the
		/// same fields, or a change could be reported forever or never.
		/// </summary>
		private void ResetDirty()
		{
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			isDirty_VE_Porzadek = false;
			VE_ST.isDirty_Tak_Nie_P = false;
			VE_WNP.isDirty_Tak_Nie_P = false;
			VE_Szeroki.isDirty_Tak_Nie_P = false;
			VE_Naglowki.isDirty_Tak_Nie_P = false;
			VE_Podmiot_NS.isDirty_Tak_Nie_P = false;
			VE_MilaroCal.isDirty_Tak_Nie_P = false;
			VE_MilaroCz.isDirty_Tak_Nie_P = false;
			VE_RozCal.isDirty_Tak_Nie_P = false;
			VE_RozCz.isDirty_Tak_Nie_P = false;
			VE_Przes.isDirty_Tak_Nie_P = false;
			VE_ZmianyOdpisow.isDirty_Tak_Nie_P = false;
			VE_PozostSpec.isDirty_Tak_Nie_P = false;
			VE_Specyfikacja.isDirty_Tak_Nie_P = false;
			VE_Podkreslenia.isDirty_Tak_Nie_P = false;
			qMcOD.isDirty_Miesiac = false;
			qRokOD.isDirty_Rok = false;
			qMcDO.isDirty_Miesiac = false;
			qRokDO.isDirty_Rok = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			qNrInwOD.isDirty_S_Indeks = false;
			qNrInwDO.isDirty_S_Indeks = false;
			qRodzMajOD.isDirty_SySlownik = false;
			qRodzMajDO.isDirty_SySlownik = false;
			qSGWOD.isDirty_SySlownik = false;
			qSGWDO.isDirty_SySlownik = false;
			qRodzDzOD.isDirty_SySlownik = false;
			qRodzDzDO.isDirty_SySlownik = false;
			qTypOD.isDirty_SySlownik = false;
			qTypDO.isDirty_SySlownik = false;
			qDzOD.isDirty_Data = false;
			qDzDO.isDirty_Data = false;
			qSymbDokOD.isDirty_SY_dokumentu_Z = false;
			qSymbDokDO.isDirty_SY_dokumentu_Z = false;
			isDirty_qNrDokOD = false;
			isDirty_qNrDokDO = false;
			isDirty_vButtonOK = false;
		}

		/// <summary>
		/// Reports whether any tracked value was changed. Terminate uses it to decide whether a
		/// record being edited must be finalized before the task closes.
		/// </summary>
		private bool IsDirty()
		{
			// Starts false, so the result is true only when at least one flag is set. Because ||
			// short-circuits, once a flag is true the later flags are not read. For example, if
			// only VE_ST is dirty, the value becomes true at that line, stays true, and is
			// returned.
			bool tmpDirty = false;
			tmpDirty = tmpDirty || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			tmpDirty = tmpDirty || isDirty_VE_Porzadek;
			tmpDirty = tmpDirty || VE_ST.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_WNP.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Szeroki.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Naglowki.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Podmiot_NS.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_MilaroCal.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_MilaroCz.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_RozCal.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_RozCz.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Przes.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_ZmianyOdpisow.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_PozostSpec.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Specyfikacja.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || VE_Podkreslenia.isDirty_Tak_Nie_P;
			tmpDirty = tmpDirty || qMcOD.isDirty_Miesiac;
			tmpDirty = tmpDirty || qRokOD.isDirty_Rok;
			tmpDirty = tmpDirty || qMcDO.isDirty_Miesiac;
			tmpDirty = tmpDirty || qRokDO.isDirty_Rok;
			tmpDirty = tmpDirty || qZakOD.isDirty_SY_zakladu_Z;
			tmpDirty = tmpDirty || qZakDO.isDirty_SY_zakladu_Z;
			tmpDirty = tmpDirty || qKRSTOD.isDirty_KRST;
			tmpDirty = tmpDirty || qKRSTDO.isDirty_KRST;
			tmpDirty = tmpDirty || qNrInwOD.isDirty_S_Indeks;
			tmpDirty = tmpDirty || qNrInwDO.isDirty_S_Indeks;
			tmpDirty = tmpDirty || qRodzMajOD.isDirty_SySlownik;
			tmpDirty = tmpDirty || qRodzMajDO.isDirty_SySlownik;
			tmpDirty = tmpDirty || qSGWOD.isDirty_SySlownik;
			tmpDirty = tmpDirty || qSGWDO.isDirty_SySlownik;
			tmpDirty = tmpDirty || qRodzDzOD.isDirty_SySlownik;
			tmpDirty = tmpDirty || qRodzDzDO.isDirty_SySlownik;
			tmpDirty = tmpDirty || qTypOD.isDirty_SySlownik;
			tmpDirty = tmpDirty || qTypDO.isDirty_SySlownik;
			tmpDirty = tmpDirty || qDzOD.isDirty_Data;
			tmpDirty = tmpDirty || qDzDO.isDirty_Data;
			tmpDirty = tmpDirty || qSymbDokOD.isDirty_SY_dokumentu_Z;
			tmpDirty = tmpDirty || qSymbDokDO.isDirty_SY_dokumentu_Z;
			tmpDirty = tmpDirty || isDirty_qNrDokOD;
			tmpDirty = tmpDirty || isDirty_qNrDokDO;
			tmpDirty = tmpDirty || isDirty_vButtonOK;
			return tmpDirty;
		}

		#endregion // ATTRIBUTE_SUPPORT_METHODS

		#region // Region: BOUNDED_INPUT_METHODS

		#endregion // BOUNDED_INPUT_METHODS

		#region // Region: PARENT_PROCEDURE_SUPPORT_METHODS

		/// <summary>Provides program for parent call.</summary>
		public static Online Provide(PlusDziennik_dla_obiektu_W parentControl) { return new Online(parentControl); }

		#endregion // PARENT_PROCEDURE_SUPPORT_METHODS

		#region // Region: DATABLOCK_METHODS

		#region // Region: TaskBlock_258

		/// <summary>
		/// Onetime routine, performed only once at program startup. Uses
		/// parent access or both parent access and own transmission window.
		/// </summary>
		private void TaskInitialize()
		{
			// Turns off control binding while the many assignments below run, so the update
			// handlers do not redraw the form for each one. Binding is turned back on at the end.
			executionControl.BindControls = false;
			// Clears the parent's OK flag at startup. TaskFinalize copies values back only when
			// this flag is true, so closing without the OK action leaves the parent's parameters
			// unchanged.
			parent.vOK.Tak_Nie_P = false;
			// Gets the month-name program from the repository. The reference is kept in a field so
			// that Terminate can shut it down later.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// Passes the parent's MIES value, cast to int, together with the current month-name
			// value. The name is read back from RET_nazwa on the next line, not from the argument.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int)parent.tableAMParAmorLink81.MIES, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			// From here to the end of the method, each dialog field is loaded from its matching
			// parent parameter. TaskFinalize writes back the same pairs in the opposite direction,
			// so a field added here needs a matching line there.
			VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
			VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
			VE_Porzadek = parent.P_Klucz;
			VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
			VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
			VE_MilaroCal.Tak_Nie_P = parent.P_MilaroCal.Tak_Nie_P;
			VE_MilaroCz.Tak_Nie_P = parent.P_MilaroCz.Tak_Nie_P;
			VE_RozCal.Tak_Nie_P = parent.P_RozCal.Tak_Nie_P;
			VE_RozCz.Tak_Nie_P = parent.P_RozCz.Tak_Nie_P;
			VE_Przes.Tak_Nie_P = parent.P_Przes.Tak_Nie_P;
			VE_ZmianyOdpisow.Tak_Nie_P = parent.P_Odpisy.Tak_Nie_P;
			VE_PozostSpec.Tak_Nie_P = parent.P_Pozostale_spec_.Tak_Nie_P;
			VE_Podmiot_NS.Tak_Nie_P = parent.P_Nowa_Str_dla_Podm.Tak_Nie_P;
			VE_Specyfikacja.Tak_Nie_P = parent.P_Specyfikacja.Tak_Nie_P;
			VE_Podkreslenia.Tak_Nie_P = parent.P_Podreslenia.Tak_Nie_P;
			qMcOD.Miesiac = parent.P_mc_od.Miesiac;
			qRokOD.Rok = parent.P_rok_od.Rok;
			qMcDO.Miesiac = parent.P_mc_do.Miesiac;
			qRokDO.Rok = parent.P_rok_do.Rok;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			qNrInwOD.S_Indeks = parent.P_NrInw_od.S_Indeks;
			qNrInwDO.S_Indeks = parent.P_NrInw_do.S_Indeks;
			qRodzMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
			qRodzMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
			qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
			qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
			qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
			qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
			qTypOD.SySlownik = parent.P_Typ_od.SySlownik;
			qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
			qDzOD.Data = parent.P_DzEkspl_od.Data;
			qDzDO.Data = parent.P_DzEkspl_do.Data;
			qSymbDokOD.SY_dokumentu_Z = parent.P_SyDok_Od.SY_dokumentu_Z;
			qSymbDokDO.SY_dokumentu_Z = parent.P_SyDok_Do.SY_dokumentu_Z;
			qNrDokOD = parent.P_NrDok_Od.NR_dokumentu;
			qNrDokDO = parent.P_NrDok_Do.NR_dokumentu;

			// Binding is turned on again only after every field holds the parent's value, so the
			// first refresh shows a complete set.
			executionControl.BindControls = true;
		}
		#endregion // TaskBlock_258

		#region // Region: TaskBlock_7

		/// <summary>
		/// Onetime routine, performed only once at program exit. Uses
		/// parent access or both parent access and own transmission window.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Makes the method run at most once. It sets IsActive to false at the end, so a second
			// call from Terminate or elsewhere returns at once.
			if (!executionControl.IsActive)
				return;
			// Values go back to the parent only when the OK action has set vOK. Otherwise the
			// parent keeps the parameters it had before the dialog opened.
			if (parent.vOK.Tak_Nie_P)
			{
				parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
				parent.P_Klucz = VE_Porzadek;
				parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
				parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
				parent.P_MilaroCal.Tak_Nie_P = VE_MilaroCal.Tak_Nie_P;
				parent.P_MilaroCz.Tak_Nie_P = VE_MilaroCz.Tak_Nie_P;
				parent.P_RozCal.Tak_Nie_P = VE_RozCal.Tak_Nie_P;
				parent.P_RozCz.Tak_Nie_P = VE_RozCz.Tak_Nie_P;
				parent.P_Przes.Tak_Nie_P = VE_Przes.Tak_Nie_P;
				parent.P_Odpisy.Tak_Nie_P = VE_ZmianyOdpisow.Tak_Nie_P;
				parent.P_Pozostale_spec_.Tak_Nie_P = VE_PozostSpec.Tak_Nie_P;
				parent.P_Nowa_Str_dla_Podm.Tak_Nie_P = VE_Podmiot_NS.Tak_Nie_P;
				parent.P_Specyfikacja.Tak_Nie_P = VE_Specyfikacja.Tak_Nie_P;
				parent.P_Podreslenia.Tak_Nie_P = VE_Podkreslenia.Tak_Nie_P;
				parent.P_mc_od.Miesiac = qMcOD.Miesiac;
				parent.P_rok_od.Rok = qRokOD.Rok;
				parent.P_mc_do.Miesiac = qMcDO.Miesiac;
				parent.P_rok_do.Rok = qRokDO.Rok;
				parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
				parent.P_KRST_od = qKRSTOD.KRST;
				parent.P_KRST_do = qKRSTDO.KRST;
				parent.P_NrInw_od.S_Indeks = qNrInwOD.S_Indeks;
				parent.P_NrInw_do.S_Indeks = qNrInwDO.S_Indeks;
				parent.P_RoMaj_od.SySlownik = qRodzMajOD.SySlownik;
				parent.P_RoMaj_do.SySlownik = qRodzMajDO.SySlownik;
				parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
				parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
				parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
				parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
				parent.P_Typ_od.SySlownik = qTypOD.SySlownik;
				parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
				parent.P_DzEkspl_od.Data = qDzOD.Data;
				parent.P_DzEkspl_do.Data = qDzDO.Data;
				parent.P_SyDok_Od.SY_dokumentu_Z = qSymbDokOD.SY_dokumentu_Z;
				parent.P_SyDok_Do.SY_dokumentu_Z = qSymbDokDO.SY_dokumentu_Z;
				parent.P_NrDok_Od.NR_dokumentu = qNrDokOD;
				parent.P_NrDok_Do.NR_dokumentu = qNrDokDO;
			}
			// Marks the task inactive whether or not values were copied back, which closes the
			// guard at the top of this method.
			executionControl.IsActive = false;
		}
		#endregion // TaskBlock_7

		#region // Region: RecordBlock_-1

		/// <summary>
		/// Routine invoked at every record display beginning. Uses
		/// parent access or own transmission window.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Resets FinalizeRecord when a record is shown, so RowFinalize can run once for this
			// record.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		#endregion // RecordBlock_-1

		#region // Region: RecordBlock_-2

		/// <summary>
		/// Routine invoked at completion of every record display. Uses
		/// parent access or own transmission window.
		/// </summary>
		public virtual void RowFinalize()
		{
			// Guards against finalizing the same record twice. For example, RowInitialize sets
			// FinalizeRecord to false. The first RowFinalize then sets it to true and processes
			// keys, and a second call, such as the one from Terminate, returns at once.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		#endregion // RecordBlock_-2

		#region // Region: EventBlock_155

		/// <summary>
		/// OK action. Runs the button-OK program with the parent's current OK flag and stores its
		/// RET_BylOK result in parent.vOK. This is the only place in this code that can make vOK
		/// true, and that value decides whether TaskFinalize writes the values back.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
			parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		#endregion // EventBlock_155

		#region // Region: EventBlock_164

		/// <summary>
		/// Runs the key-press program with the Esc key constant, so this action goes through the
		/// same path as pressing Esc.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		#endregion // EventBlock_164

		#region // Region: EventBlock_247

		/// <summary>
		/// Runs the option-loading program only when the parent's v_Opcja_Aktywna is true. It
		/// passes v_Czy_Opcja and v_wybr_Opcja and writes back PAR_Czy_Opcja and PAR_NrOpcji. It
		/// returns true when it handled the action and false, with no side effects, otherwise.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_7_93()
		{
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		#endregion // EventBlock_247

		#region // Region: EventBlock_250

		/// <summary>
		/// Same logic as EventCustomActivationUser_Action_7_93, tied to the F7 key. Both methods
		/// load options into the same parent fields, so a change to one likely needs the same
		/// change in the other.
		/// </summary>
		public virtual bool EventCustomKeyF7_93()
		{
			if (parent.v_Opcja_Aktywna)
			{
				ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<IPlusWczytaj_Opcje_PROC>(this);
				ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
				parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
				parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		#endregion // EventBlock_250

		#endregion // DATABLOCK_METHODS

		#region // Region: RUN

		/// <summary>
		/// Program startup.
		/// </summary>
		public virtual void Run()
		{
			// A new ExecutionControl is created on each Run, so flags such as IsActive,
			// IsTerminating and FinalizeRecord start fresh for this showing of the dialog.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The flow, form-init and terminate delegates must be set before ShowDialog, which is
			// what drives them.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;

			// Register update handlers and start
			RegisterUpdateHandlers();
			// Shows the form as a dialog through the execution control. Handlers are registered
			// just before this so that changes made while the dialog runs refresh the controls.
			executionControl.ShowDialog(this);
		}
		#endregion // RUN

		#region // Region: TERMINATE

		/// <summary>
		/// Terminates called programs and closes the form.
		/// </summary>
		public virtual void Terminate()
		{
			// Prevents re-entry. CloseForm at the end can lead to OnClosed, which calls Terminate
			// again. That second call sees IsTerminating and returns, so child programs are not
			// terminated twice and handlers are not removed twice.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// Finalizes the current record only if one is being edited and some value is dirty,
			// before TaskFinalize copies the values back to the parent.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			// Runs before the child programs are shut down and the form closes, so values are
			// copied back while everything is still alive. TaskFinalize's own IsActive guard makes
			// repeat calls harmless.
			TaskFinalize();
			// Each child program reference is filled only when it is first used, so every one is
			// null-checked and only the programs actually created are terminated.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if (ProgP_Zaklady != null)
				ProgP_Zaklady.Terminate();
			if (ProgPlusSKRST != null)
				ProgPlusSKRST.Terminate();
			if (ProgP_Kartoteka_PRZEG != null)
				ProgP_Kartoteka_PRZEG.Terminate();
			if (ProgP_SRoMaj != null)
				ProgP_SRoMaj.Terminate();
			if (ProgP_SSGW != null)
				ProgP_SSGW.Terminate();
			if (ProgP_Rodzaje_dzialalnosci != null)
				ProgP_Rodzaje_dzialalnosci.Terminate();
			if (ProgP_STyp != null)
				ProgP_STyp.Terminate();
			if (ProgDokumentyZrodlowe != null)
				ProgDokumentyZrodlowe.Terminate();
			if (ProgP_DokOper_PRZEG != null)
				ProgP_DokOper_PRZEG.Terminate();
			if (ProgNacisnietoButtonOK != null)
				ProgNacisnietoButtonOK.Terminate();
			if (ProgPlusiNacisnij_klawisz != null)
				ProgPlusiNacisnij_klawisz.Terminate();
			if (ProgPlusWczytaj_Opcje_PROC != null)
				ProgPlusWczytaj_Opcje_PROC.Terminate();
			// Marks the task inactive after child shutdown, so a later TaskFinalize does nothing.
			executionControl.IsActive = false;
			
			//  UNREGISTER UPDATE HANDLERS AND CLOSE
			UnregisterUpdateHandlers();
			// Closes the form only after handlers are detached, so closing does not trigger
			// BindControls on a form that is going away.
			CloseForm();
		}

		/// <summary>
		/// Overriden Form closed handler.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Records that closing came from the form's own closed event, which the execution
			// control can read while Terminate runs.
			executionControl.IsOnClosed = true;
			// If Terminate already started this close, this call returns at once because of the
			// IsTerminating guard. Otherwise, such as when the window is closed directly, it
			// performs the full shutdown.
			Terminate();
			// Returns focus to the parent window before the base closed handling runs.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		#endregion // TERMINATE
	}
}
