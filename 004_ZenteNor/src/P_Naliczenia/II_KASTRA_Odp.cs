/*
 * Loads rows of the table behind tableAMNKaSTra for the parent's year and month and shows each
 * row's KRST and NrInw, pairing each row with a linked tableKarDokLink16 row. Run passes
 * InitializeForm to an ExecutionControl as its form-init method. InitializeForm opens both sources
 * through InitDatabase and calls RowLoadData for rows 0, 1, 2… until one fails. For each row it
 * runs RowInitialize, RowContent and RowFinalize, then inserts, updates, deletes or writes
 * depending on the execution mode. For every main row, the linked row is looked up by key fields;
 * if none matches, it is built from the main row's values. Field-update events of both tables and
 * the parent drive BindControls, and these handlers are unhooked while rows are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Report;

using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.P_Naliczenia
{
	/// <summary>
	/// A UserControl hosted by a P_Naliczenia parent; its work happens in the callbacks that Run
	/// hands to executionControl, and Provide keeps one static instance, building a new one when
	/// there is none, it is hidden or Runtime.CheckParent returns true, and otherwise resetting the
	/// existing one.
	/// </summary>
	public class II_KASTRA_Odp : UserControl
	{	private static II_KASTRA_Odp singleton;
		/// <summary>
		/// Created in Run and null before that, which BindControls checks; holds the mode flags,
		/// the current row index and the BindControls and DisableKeys switches used by nearly every
		/// method here.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt by RegisterFields in both constructors and again in ResetData, each time with
		/// every field of both tables registered.
		/// </summary>
		public FieldStack reflect;		
		/// <summary>
		/// Supplies PAR_Rok, PAR_Mc, PAR_Naliczac_zerowe, v_pic and v_esc for queries, masks and
		/// the row loop; the parameterless constructor leaves it null, so it must be assigned
		/// before Run, whose RegisterUpdateHandlers subscribes to its v_pic event.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)] public P_Naliczenia parent;
		/// <summary>
		/// Main row source, created by InitDatabase and set back to null by ResetData; while it is
		/// null DataInitialize returns false, which ends the row loop.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;

		/// <summary>
		/// Lookup source for the linked row of the current main row; its key parameters are
		/// refilled before every ReinitSource.
		/// </summary>
		private DataEngine DataSource16tableKarDok;
 private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel Label_Odpisy_miesieczne;
		/// <summary>
		/// Bound to tableAMNKaSTra.KRST, with its range set to 0 to 999 in InitializeComponent.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
		/// <summary>
		/// Bound to tableAMNKaSTra.NrInw; the mask set in InitializeComponent is replaced by
		/// parent.v_pic on each bind.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
		/// <summary>
		/// Off-screen park control at tab index 0; ResetData shows it, RowInitialize hides it, and
		/// ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen park control at tab index 38; when the flow reaches this tab index,
		/// PerformGUI sends focus back to the first tab stop.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Current main row; ResetData replaces this instance, so its handlers must be removed
		/// before that happens.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

		/// <summary>
		/// Linked row, either read from DataSource16tableKarDok or built from the main row when no
		/// match exists.
		/// </summary>
		public TableKarDok tableKarDokLink16 = new TableKarDok();
		/// <summary>
		/// Leaves parent null; assign parent before calling Run.
		/// </summary>
		public II_KASTRA_Odp()
		{	InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Sets parent before RegisterFields so the instance is ready for Run.
		/// </summary>
		public II_KASTRA_Odp(P_Naliczenia parentControl)
		{	InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// KRST is part of the linked row's lookup key, so a change reloads the linked row before
		/// the editors are refreshed.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, System.EventArgs e)
		{	LoadTableRow16tableKarDok();
			BindControls();
		}	

		/// <summary>
		/// NrInw is part of the lookup key as well, so the linked row is reloaded first.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object sender, System.EventArgs e)
		{	LoadTableRow16tableKarDok();
			BindControls();
		}	

		/// <summary>
		/// SyZak is the third main-row value in the lookup key, handled the same way as KRST and
		/// NrInw.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(object sender, System.EventArgs e)
		{	LoadTableRow16tableKarDok();
			BindControls();
		}	
		/// <summary>
		/// Re-queries the linked source with the current key and copies its first row into
		/// tableKarDokLink16, or builds a new linked row from the main row when nothing matches;
		/// DataInitialize repeats the same steps inline while its handlers are off.
		/// </summary>
		private void LoadTableRow16tableKarDok()
		{	if (DataSource16tableKarDok != null)
			{	DataSource16tableKarDok.AddQuery("RokMin",
					tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
				DataSource16tableKarDok.AddQuery("RokMax",
					tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
				DataSource16tableKarDok.AddQuery("MiesMin",
					tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSource16tableKarDok.AddQuery("MiesMax",
					tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSource16tableKarDok.AddQuery("SyZakMin",
					tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource16tableKarDok.AddQuery("SyZakMax",
					tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource16tableKarDok.AddQuery("KRSTMin",
					tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource16tableKarDok.AddQuery("KRSTMax",
					tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource16tableKarDok.AddQuery("NrInwMin",
					tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource16tableKarDok.AddQuery("NrInwMax",
					tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
				// Operation type and document symbol are fixed constants, not values from the main
				// row.
				DataSource16tableKarDok.AddQuery("RodzOperMin",
					tableKarDokLink16.PrepareRodzOper("O"));
				DataSource16tableKarDok.AddQuery("RodzOperMax",
					tableKarDokLink16.PrepareRodzOper("O"));
				DataSource16tableKarDok.AddQuery("SyDokMin",
					tableKarDokLink16.PrepareSyDok("300"));
				DataSource16tableKarDok.AddQuery("SyDokMax",
					tableKarDokLink16.PrepareSyDok("300"));
				// The document number packs year and month as Rok * 100 + Miesiac, so Rok 5 with
				// month 11 gives 511, and the month always fills the last two digits.
				DataSource16tableKarDok.AddQuery("NrDokMin",
					tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
				DataSource16tableKarDok.AddQuery("NrDokMax",
					tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
				// Called after all parameters are set, so the reloaded source reflects the new
				// key.
				DataSource16tableKarDok.ReinitSource();
			}	
			// Only row 0 is used; any further matches are ignored.
			if (DataSource16tableKarDok != null)
			{	if (DataSource16tableKarDok.HasRow(0))
				{	DataRowView row = DataSource16tableKarDok.ReadRow(0);
					// Here the identity comes from the found row, whereas the no-match branch
					// resets it; this is what distinguishes an existing linked row from a new one.
					tableKarDokLink16.ReadIdentity(row);
					tableKarDokLink16.ReadRok(row);
					tableKarDokLink16.ReadMies(row);
					tableKarDokLink16.ReadSyZak(row);
					tableKarDokLink16.ReadKRST(row);
					tableKarDokLink16.ReadNrInw(row);
					tableKarDokLink16.ReadRodzOper(row);
					tableKarDokLink16.ReadSyDok(row);
					tableKarDokLink16.ReadNrDok(row);
					tableKarDokLink16.ReadUmBiez(row);
					tableKarDokLink16.ReadUmKor(row);
					tableKarDokLink16.ReadAmBilBiez(row);
					tableKarDokLink16.ReadAmBilKor(row);
					tableKarDokLink16.ReadAmPodBiez(row);
					tableKarDokLink16.ReadAmPodKor(row);
					tableKarDokLink16.ReadWNP(row);
					tableKarDokLink16.ReadSyGrWNP(row);
					tableKarDokLink16.ReadKRSTPlusNrInw(row);
					tableKarDokLink16.ReadRokPlusmiec(row);
				}	
				else
				{	tableKarDokLink16.ResetIdentity();
					tableKarDokLink16.Rok.Rok =
						parent.PAR_Rok.Rok;
					tableKarDokLink16.Mies.Miesiac =
						parent.PAR_Mc.Miesiac;
					// The casts narrow the main row's SyZak and KRST to int for these fields.
					tableKarDokLink16.SyZak.SY_zakladu_Z =
						(int) tableAMNKaSTra.SyZak;
					tableKarDokLink16.KRST.KRST =
						(int) tableAMNKaSTra.KRST;
					tableKarDokLink16.NrInw.S_Indeks =
						tableAMNKaSTra.NrInw;
					tableKarDokLink16.RodzOper =
						"O";
					tableKarDokLink16.SyDok.SY_dokumentu_Z =
						"300";
					tableKarDokLink16.NrDok.NR_dokumentu =
						parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					// The six monthly amounts are copied one to one from the matching MM fields of
					// the main row.
					tableKarDokLink16.UmBiez.S_Kwota=
						tableAMNKaSTra.UmBiezMM;
					tableKarDokLink16.UmKor.S_Kwota=
						tableAMNKaSTra.UmKorMM;
					tableKarDokLink16.AmBilBiez.S_Kwota=
						tableAMNKaSTra.AmBilBiezMM;
					tableKarDokLink16.AmBilKor.S_Kwota=
						tableAMNKaSTra.AmBilKorMM;
					tableKarDokLink16.AmPodBiez.S_Kwota=
						tableAMNKaSTra.AmPodBiezMM;
					tableKarDokLink16.AmPodKor.S_Kwota=
						tableAMNKaSTra.AmPodKorMM;
					tableKarDokLink16.WNP.Tak_Nie_P=
						tableAMNKaSTra.WskWNP;
					// With WskWNP set, the group is the main row's SyGrWNP; otherwise it comes
					// from the hundreds of KRST. For example, KRST 491 minus 491 % 100 is 400,
					// Numbers.div by 100 gives 4, and that is formatted as text with "#".
					tableKarDokLink16.SyGrWNP.SySlownik=
						(tableAMNKaSTra.WskWNP) ? tableAMNKaSTra.SyGrWNP :
						Language.Str(Numbers.div((tableAMNKaSTra.KRST-(tableAMNKaSTra.KRST%100)), 100)
							, "#");
					// Composite text made of KRST formatted with the pattern shown, followed
					// directly by NrInw.
					tableKarDokLink16.KRSTPlusNrInw=
						Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
					// Same Rok * 100 + Miesiac packing as the document number.
					tableKarDokLink16.RokPlusmiec=
						parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
				}	
			}	
		}
		/// <summary>
		/// Every field event of both tables, plus the parent's v_pic event, leads to BindControls.
		/// Only KRST, NrInw and SyZak changes on the main row first reload the linked row, because
		/// those are the main-row values in its lookup key.
		/// </summary>
		private void RegisterUpdateHandlers()
		{	tableAMNKaSTra.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw += new System.EventHandler(Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak += new System.EventHandler(Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorMM+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP+= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP+= new System.EventHandler(BindControls);
			tableKarDokLink16.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableKarDokLink16.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableKarDokLink16.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			tableKarDokLink16.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableKarDokLink16.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_RodzOper+= new System.EventHandler(BindControls);
			tableKarDokLink16.SyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(BindControls);
			tableKarDokLink16.NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
			tableKarDokLink16.UmBiez.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.UmKor.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.AmBilBiez.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.AmBilKor.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.AmPodBiez.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.AmPodKor.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableKarDokLink16.WNP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableKarDokLink16.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_KRSTPlusNrInw += new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_RokPlusmiec += new System.EventHandler(BindControls);
			// v_pic matters because BindControls applies it as the NrInw mask.
			parent.eventUpdate_v_pic += new System.EventHandler(BindControls);
		}
		/// <summary>
		/// Mirrors RegisterUpdateHandlers one for one; delegates on the same target and method
		/// compare equal, so each -= removes the handler added earlier. Keep both lists in step
		/// when a field is added.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{	tableAMNKaSTra.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_KRST -= new System.EventHandler(Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw -= new System.EventHandler(Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak -= new System.EventHandler(Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_UmBiezMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_UmKorMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBiezMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmBilKorMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBiezMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_AmPodKorMM-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP-= new System.EventHandler(BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP-= new System.EventHandler(BindControls);
			tableKarDokLink16.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tableKarDokLink16.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tableKarDokLink16.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			tableKarDokLink16.KRST.eventUpdate_KRST -= new System.EventHandler(BindControls);
			tableKarDokLink16.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_RodzOper-= new System.EventHandler(BindControls);
			tableKarDokLink16.SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(BindControls);
			tableKarDokLink16.NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(BindControls);
			tableKarDokLink16.UmBiez.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.UmKor.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.AmBilBiez.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.AmBilKor.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.AmPodBiez.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.AmPodKor.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tableKarDokLink16.WNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
			tableKarDokLink16.SyGrWNP.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_KRSTPlusNrInw -= new System.EventHandler(BindControls);
			tableKarDokLink16.eventUpdate_RokPlusmiec -= new System.EventHandler(BindControls);
			parent.eventUpdate_v_pic -= new System.EventHandler(BindControls);
		}
		/// <summary>
		/// Creates a new FieldStack and registers every field of both tables in it; ResetData calls
		/// it again after the tables are replaced, so the stack refers to the new instances.
		/// </summary>
		private void RegisterFields()
		{	reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterUmBiezMM(reflect);
			tableAMNKaSTra.RegisterUmKorMM(reflect);
			tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
			tableAMNKaSTra.RegisterAmBilKorMM(reflect);
			tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
			tableAMNKaSTra.RegisterAmPodKorMM(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableKarDokLink16.RegisterRok(reflect);
			tableKarDokLink16.RegisterMies(reflect);
			tableKarDokLink16.RegisterSyZak(reflect);
			tableKarDokLink16.RegisterKRST(reflect);
			tableKarDokLink16.RegisterNrInw(reflect);
			tableKarDokLink16.RegisterRodzOper(reflect);
			tableKarDokLink16.RegisterSyDok(reflect);
			tableKarDokLink16.RegisterNrDok(reflect);
			tableKarDokLink16.RegisterUmBiez(reflect);
			tableKarDokLink16.RegisterUmKor(reflect);
			tableKarDokLink16.RegisterAmBilBiez(reflect);
			tableKarDokLink16.RegisterAmBilKor(reflect);
			tableKarDokLink16.RegisterAmPodBiez(reflect);
			tableKarDokLink16.RegisterAmPodKor(reflect);
			tableKarDokLink16.RegisterWNP(reflect);
			tableKarDokLink16.RegisterSyGrWNP(reflect);
			tableKarDokLink16.RegisterKRSTPlusNrInw(reflect);
			tableKarDokLink16.RegisterRokPlusmiec(reflect);
		}
		/// <summary>
		/// Clears change tracking on both tables; RowLoadData calls it after loading so the values
		/// just read are not treated as edits.
		/// </summary>
		private void ResetDirty()
		{	tableAMNKaSTra.ResetDirty();
			tableKarDokLink16.ResetDirty();
		}

		/// <summary>
		/// Przypisuje do zmiennej singleton odwołanie do instancji tej klasy:
		/// definiuje potomne okno startowe z ustaloną listą kontrolek.
		/// </summary>
		public static II_KASTRA_Odp Provide(P_Naliczenia parentControl)
		{	if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)		{		singleton = new II_KASTRA_Odp(parentControl);
			}		else		{			singleton.Enabled = true;			singleton.parent = parentControl;			singleton.ResetData();		}return singleton;
		}
		/// <summary>
		/// Returns a reused instance to its start state. Handlers are removed from the old tables
		/// before those are replaced; registering comes after the new tables exist. Reversing this
		/// order would leave the old tables' events pointing at this control, or hook events on
		/// tables about to be discarded.
		/// </summary>
		private void ResetData()
		{	recordInitControl.Visible = true;			UnregisterUpdateHandlers();			tableAMNKaSTra= new TableAMNKaSTra();
tableKarDokLink16= new TableKarDok();
			// With both sources null, DataInitialize returns false until InitDatabase recreates
			// them.
			DataSourcetableAMNKaSTra = null;
			DataSource16tableKarDok = null;
			ResetDirty();
			RegisterUpdateHandlers();			RegisterFields();
		}

		/// <summary> Akcja wywoływana w programie w razie przerwania wykonania programu.
		/// </summary>
		public virtual void TaskFinalize()
		{	if (!executionControl.IsActive)
			{	return;
			}
			// The guard above makes repeated calls do nothing; this step only clears the active
			// flag.
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Akcja wywoływana przed uruchomieniem programu. Przykład: wywołanie funkcji
		/// 'ActiveControl.Focus()' umieszczone w tej funkcji zapewnia uruchomienie zdarzeń
		/// związanych z pierwszym polem formularza (robi to funkcja 'Focus()')
		/// </summary>
		public virtual void RowInitialize()
		{	recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			// Handles any keystrokes already waiting now that the row is set up.
			ProcessKeys(true);
		}

		/// <summary>
		/// Akcja wywoływana po uruchomieniu: w programach jednorazowych  to archiwizacja zmian
		/// w bazie danych, w programach pętli (wyszukiwania rekordów) to wywołanie aplikacji
		/// poszczególnych rekordów, np. wydruku w przypadku raportu. Podobne działanie jest
		/// dostępne automatycznie w programach roboczych
		/// </summary>
		public virtual void RowContent()
		{		ProcessKeys(true);
		}

		/// <summary>
		/// Akcja wywoływana po uruchomieniu: w programach jednorazowych  to archiwizacja zmian
		/// w bazie danych, w programach pętli (wyszukiwania rekordów) to wywołanie aplikacji
		/// poszczególnych rekordów, np. wydruku w przypadku raportu. Podobne działanie jest
		/// dostępne automatycznie w programach roboczych
		/// </summary>
		public virtual void RowFinalize()
		{
			// FinalizeRecord works as a once-per-row latch. Terminate calls RowFinalize again
			// after InitializeForm has already finalized the last row, and this check makes that
			// second call return early.
			if (executionControl.FinalizeRecord)
			{	return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}	


		/// <summary>
		/// Inicjalizuje pola bazy danych.
		/// </summary>
		private void InitDatabase()
		{	executionControl.RestoreCurrentMode();
			// The thirteen main-row fields that DataInitialize reads back; a field added here also
			// needs its Read, Register and event lines.
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,UmBiezMM,UmKorMM,AmBilBiezMM,AmBilKorMM,"
				+ "AmPodBiezMM,AmPodKorMM,WskWNP,SyGrWNP");
			tableAMNKaSTra.CreateTable();
			// Rows must match the parent's year and month. If @parent_PAR_Naliczac_zerowe is 1,
			// every such row passes; otherwise at least one of the six monthly amounts must be
			// non-zero. With the flag at 0, a row with all six amounts at 0 is excluded, while
			// UmKorMM = 5 alone keeps it.
			tableAMNKaSTra.SetWhereFilter(
				"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND ((case when (@parent_PAR_Naliczac_zerowe = 1) then 1 else " +
				"(case when ((((((UmBiezMM <> " + 
				"0) OR (UmKorMM <> 0)) OR (AmBilBiezMM <> 0)) OR (AmBilKorMM <> 0)) OR (AmPodBiezMM <> " + 
				"0)) OR (AmPodKorMM <> 0)) then 1 else 0 end) end) = 1)"
			);	
			// A custom sort from executionControl takes precedence; otherwise the order is the
			// table key returned by GetKey(1, true).
			tableAMNKaSTra.SetOrder(
				(executionControl.IsCustomSort)
				? executionControl.CustomSort
				: tableAMNKaSTra.GetKey(1, true)
			);
			// GetSource may return null; then no parameters are set here and DataInitialize later
			// returns false.
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null)
			{	DataSourcetableAMNKaSTra.AddQuery("RokMin",
					tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax",
					tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin",
					tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax",
					tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				// Passed with Add rather than AddQuery; the CASE expression in the filter reads
				// it.
				DataSourcetableAMNKaSTra.Add("parent_PAR_Naliczac_zerowe",
					parent.PAR_Naliczac_zerowe);
				// The main source is initialized once here; the linked source below is only
				// created, and each row queries it with ReinitSource.
				DataSourcetableAMNKaSTra.InitSource();
			}	
			// Unlike the main table's list, this one includes id_num.
			tableKarDokLink16.SetFields("id_num,Rok,Mies,SyZak,KRST,NrInw,RodzOper,SyDok,NrDok,UmBiez,UmKor,AmBilBiez,AmBilKor,"
				+ "AmPodBiez,AmPodKor,WNP,SyGrWNP,KRSTPlusNrInw,RokPlusmiec");
			tableKarDokLink16.CreateTable();
			// Matches a single key combination and uses only the Min parameters filled in before
			// each ReinitSource.
			tableKarDokLink16.SetWhereFilter(
				"(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyZak = @SyZakMin) AND (KRST = @KRSTMin) " +
				"AND (NrInw = @NrInwMin) AND (RodzOper = @RodzOperMin) AND (SyDok = @SyDokMin) AND (NrDok = @NrDokMin)"
			);	
			tableKarDokLink16.SetOrder(
				tableKarDokLink16.GetKey(1, true)
			);
			// Only created here; parameters are added for each row in DataInitialize or
			// LoadTableRow16tableKarDok.
			DataSource16tableKarDok = tableKarDokLink16.GetSource();
		}	

		/// <summary> Akcja wywoływana przy uruchomieniu
		/// </summary>
		public virtual void Run()
		{	
			executionControl=new ExecutionControl(
				'M', true, true, true, true);
			// Run only wires things up: InitializeForm and Terminate are handed to
			// executionControl as callbacks rather than called here, and handlers are registered
			// before the control is shown.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowControl(this, parent);
		}

		/// <summary> Akcja wywoływana bezpośrednio przez akcje programu w przypadku,
		/// gdy program podał znak Stop w metodzie RowFinalize.
		/// </summary>
		public virtual void Terminate()
		{
			// IsTerminating makes Terminate run once, although OnParentChanged, ProcessKeys and
			// InitializeForm can all reach it.
			if (executionControl.IsTerminating)
			{	return;
			}
			executionControl.IsTerminating = true;
			// Finalization runs before the active flag is cleared and the handlers are removed.
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Removal from the control tree clears the static singleton, so Provide builds a new
		/// instance next time, and the run is ended.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{	if (Parent == null)
			{	singleton = null;
				Terminate();
			}
			base.OnParentChanged(e);
		}
		/// <summary>
		/// Hides the control and then removes it; in WinForms the removal sets Parent to null,
		/// which triggers OnParentChanged and so Terminate.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Parent != null)
			{   Visible = false;
				Parent.Controls.Remove(this);
			}	
		}
		/// <summary>
		/// A click on the control returns focus to the current field, but only while the run is
		/// active.
		/// </summary>
		private void II_KASTRA_Odp_Click(object sender, EventArgs e)
		{	if (executionControl.IsActive)
			{	executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Loads row RowNumber into both tables and reports whether a main row existed.
		/// InitializeForm loops on it until it returns false, and the cancel and refresh keys use
		/// it to reload row 0. Keys are disabled during loading and re-enabled on every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{	executionControl.DisableKeys = true;
			// Once any row has been loaded (CurrentDataRow is not -1), a set parent.v_esc stops
			// loading and so ends the loop in InitializeForm.
			if (executionControl.CurrentDataRow != -1)
			{	if (parent.v_esc)
				{	executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is switched off while fields are read, so values set during the load do not
			// reach the editors partway through.
			executionControl.BindControls = false;
			bool done = DataInitialize(RowNumber);
			// The row index is recorded even when no row was found.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (done)
			{	BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{	ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}


		/// <summary>Inicjalizuje rekord pobrany z bazy danych.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{	UnregisterUpdateHandlers();
			// Outside create mode the main row is read from the source; in create mode it is
			// blanked instead.
			if (!executionControl.IsCreateMode)
			{	tableAMNKaSTra.ResetIdentity();
				tableKarDokLink16.ResetIdentity();
				// Both identities are reset before this check, so a failed load leaves the tables
				// with no identity.
				if (DataSourcetableAMNKaSTra == null)
				{	RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{	RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(row);
				tableAMNKaSTra.ReadRok(row);
				tableAMNKaSTra.ReadMiesiac(row);
				tableAMNKaSTra.ReadKRST(row);
				tableAMNKaSTra.ReadNrInw(row);
				tableAMNKaSTra.ReadSyZak(row);
				tableAMNKaSTra.ReadUmBiezMM(row);
				tableAMNKaSTra.ReadUmKorMM(row);
				tableAMNKaSTra.ReadAmBilBiezMM(row);
				tableAMNKaSTra.ReadAmBilKorMM(row);
				tableAMNKaSTra.ReadAmPodBiezMM(row);
				tableAMNKaSTra.ReadAmPodKorMM(row);
				tableAMNKaSTra.ReadWskWNP(row);
				tableAMNKaSTra.ReadSyGrWNP(row);
				// Same linked-row lookup as LoadTableRow16tableKarDok, done inline while the
				// handlers are off.
				if (DataSource16tableKarDok != null)
				{	DataSource16tableKarDok.AddQuery("RokMin",
						tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
					DataSource16tableKarDok.AddQuery("RokMax",
						tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
					DataSource16tableKarDok.AddQuery("MiesMin",
						tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("MiesMax",
						tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("SyZakMin",
						tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource16tableKarDok.AddQuery("SyZakMax",
						tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource16tableKarDok.AddQuery("KRSTMin",
						tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource16tableKarDok.AddQuery("KRSTMax",
						tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource16tableKarDok.AddQuery("NrInwMin",
						tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource16tableKarDok.AddQuery("NrInwMax",
						tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource16tableKarDok.AddQuery("RodzOperMin",
						tableKarDokLink16.PrepareRodzOper("O"));
					DataSource16tableKarDok.AddQuery("RodzOperMax",
						tableKarDokLink16.PrepareRodzOper("O"));
					DataSource16tableKarDok.AddQuery("SyDokMin",
						tableKarDokLink16.PrepareSyDok("300"));
					DataSource16tableKarDok.AddQuery("SyDokMax",
						tableKarDokLink16.PrepareSyDok("300"));
					DataSource16tableKarDok.AddQuery("NrDokMin",
						tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("NrDokMax",
						tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.ReinitSource();
				}	
				if (DataSource16tableKarDok != null)
				{	if (DataSource16tableKarDok.HasRow(0))
					{	DataRowView row16 = DataSource16tableKarDok.ReadRow(0);
						tableKarDokLink16.ReadIdentity(row16);
						tableKarDokLink16.ReadRok(row16);
						tableKarDokLink16.ReadMies(row16);
						tableKarDokLink16.ReadSyZak(row16);
						tableKarDokLink16.ReadKRST(row16);
						tableKarDokLink16.ReadNrInw(row16);
						tableKarDokLink16.ReadRodzOper(row16);
						tableKarDokLink16.ReadSyDok(row16);
						tableKarDokLink16.ReadNrDok(row16);
						tableKarDokLink16.ReadUmBiez(row16);
						tableKarDokLink16.ReadUmKor(row16);
						tableKarDokLink16.ReadAmBilBiez(row16);
						tableKarDokLink16.ReadAmBilKor(row16);
						tableKarDokLink16.ReadAmPodBiez(row16);
						tableKarDokLink16.ReadAmPodKor(row16);
						tableKarDokLink16.ReadWNP(row16);
						tableKarDokLink16.ReadSyGrWNP(row16);
						tableKarDokLink16.ReadKRSTPlusNrInw(row16);
						tableKarDokLink16.ReadRokPlusmiec(row16);
					}	
					else
					{	tableKarDokLink16.ResetIdentity();
						tableKarDokLink16.Rok.Rok =
							parent.PAR_Rok.Rok;
						tableKarDokLink16.Mies.Miesiac =
							parent.PAR_Mc.Miesiac;
						tableKarDokLink16.SyZak.SY_zakladu_Z =
							(int) tableAMNKaSTra.SyZak;
						tableKarDokLink16.KRST.KRST =
							(int) tableAMNKaSTra.KRST;
						tableKarDokLink16.NrInw.S_Indeks =
							tableAMNKaSTra.NrInw;
						tableKarDokLink16.RodzOper =
							"O";
						tableKarDokLink16.SyDok.SY_dokumentu_Z =
							"300";
						tableKarDokLink16.NrDok.NR_dokumentu =
							parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
						tableKarDokLink16.UmBiez.S_Kwota =
							tableAMNKaSTra.UmBiezMM;
						tableKarDokLink16.UmKor.S_Kwota =
							tableAMNKaSTra.UmKorMM;
						tableKarDokLink16.AmBilBiez.S_Kwota =
							tableAMNKaSTra.AmBilBiezMM;
						tableKarDokLink16.AmBilKor.S_Kwota =
							tableAMNKaSTra.AmBilKorMM;
						tableKarDokLink16.AmPodBiez.S_Kwota =
							tableAMNKaSTra.AmPodBiezMM;
						tableKarDokLink16.AmPodKor.S_Kwota =
							tableAMNKaSTra.AmPodKorMM;
						tableKarDokLink16.WNP.Tak_Nie_P =
							tableAMNKaSTra.WskWNP;
						tableKarDokLink16.SyGrWNP.SySlownik =
							(tableAMNKaSTra.WskWNP) ? tableAMNKaSTra.SyGrWNP :
							Language.Str(Numbers.div((tableAMNKaSTra.KRST-(tableAMNKaSTra.KRST%100)), 100)
								, "#");
						tableKarDokLink16.KRSTPlusNrInw =
							Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
						tableKarDokLink16.RokPlusmiec =
							parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					}	
				}	
			}
			else
			{	tableAMNKaSTra.ResetIdentity();
				tableKarDokLink16.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.UmBiezMM = 0;
				tableAMNKaSTra.UmKorMM = 0;
				tableAMNKaSTra.AmBilBiezMM = 0;
				tableAMNKaSTra.AmBilKorMM = 0;
				tableAMNKaSTra.AmPodBiezMM = 0;
				tableAMNKaSTra.AmPodKorMM = 0;
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.SyGrWNP = "";
				if (DataSource16tableKarDok != null)
				{	DataSource16tableKarDok.AddQuery("RokMin",
						tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
					DataSource16tableKarDok.AddQuery("RokMax",
						tableKarDokLink16.PrepareRok(parent.PAR_Rok.Rok));
					DataSource16tableKarDok.AddQuery("MiesMin",
						tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("MiesMax",
						tableKarDokLink16.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("SyZakMin",
						tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource16tableKarDok.AddQuery("SyZakMax",
						tableKarDokLink16.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource16tableKarDok.AddQuery("KRSTMin",
						tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource16tableKarDok.AddQuery("KRSTMax",
						tableKarDokLink16.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource16tableKarDok.AddQuery("NrInwMin",
						tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource16tableKarDok.AddQuery("NrInwMax",
						tableKarDokLink16.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource16tableKarDok.AddQuery("RodzOperMin",
						tableKarDokLink16.PrepareRodzOper("O"));
					DataSource16tableKarDok.AddQuery("RodzOperMax",
						tableKarDokLink16.PrepareRodzOper("O"));
					DataSource16tableKarDok.AddQuery("SyDokMin",
						tableKarDokLink16.PrepareSyDok("300"));
					DataSource16tableKarDok.AddQuery("SyDokMax",
						tableKarDokLink16.PrepareSyDok("300"));
					DataSource16tableKarDok.AddQuery("NrDokMin",
						tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.AddQuery("NrDokMax",
						tableKarDokLink16.PrepareNrDok(	parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource16tableKarDok.ReinitSource();
				}	
				if (DataSource16tableKarDok != null)
				{	if (DataSource16tableKarDok.HasRow(0))
					{	DataRowView row16 = DataSource16tableKarDok.ReadRow(0);
						tableKarDokLink16.ReadIdentity(row16);
						tableKarDokLink16.ReadRok(row16);
						tableKarDokLink16.ReadMies(row16);
						tableKarDokLink16.ReadSyZak(row16);
						tableKarDokLink16.ReadKRST(row16);
						tableKarDokLink16.ReadNrInw(row16);
						tableKarDokLink16.ReadRodzOper(row16);
						tableKarDokLink16.ReadSyDok(row16);
						tableKarDokLink16.ReadNrDok(row16);
						tableKarDokLink16.ReadUmBiez(row16);
						tableKarDokLink16.ReadUmKor(row16);
						tableKarDokLink16.ReadAmBilBiez(row16);
						tableKarDokLink16.ReadAmBilKor(row16);
						tableKarDokLink16.ReadAmPodBiez(row16);
						tableKarDokLink16.ReadAmPodKor(row16);
						tableKarDokLink16.ReadWNP(row16);
						tableKarDokLink16.ReadSyGrWNP(row16);
						tableKarDokLink16.ReadKRSTPlusNrInw(row16);
						tableKarDokLink16.ReadRokPlusmiec(row16);
					}	
					else
					{	tableKarDokLink16.ResetIdentity();
						tableKarDokLink16.Rok.Rok =
							parent.PAR_Rok.Rok;
						tableKarDokLink16.Mies.Miesiac =
							parent.PAR_Mc.Miesiac;
						tableKarDokLink16.SyZak.SY_zakladu_Z =
							(int) tableAMNKaSTra.SyZak;
						tableKarDokLink16.KRST.KRST =
							(int) tableAMNKaSTra.KRST;
						tableKarDokLink16.NrInw.S_Indeks =
							tableAMNKaSTra.NrInw;
						tableKarDokLink16.RodzOper =
							"O";
						tableKarDokLink16.SyDok.SY_dokumentu_Z =
							"300";
						tableKarDokLink16.NrDok.NR_dokumentu =
							parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
						tableKarDokLink16.UmBiez.S_Kwota =
							tableAMNKaSTra.UmBiezMM;
						tableKarDokLink16.UmKor.S_Kwota =
							tableAMNKaSTra.UmKorMM;
						tableKarDokLink16.AmBilBiez.S_Kwota =
							tableAMNKaSTra.AmBilBiezMM;
						tableKarDokLink16.AmBilKor.S_Kwota =
							tableAMNKaSTra.AmBilKorMM;
						tableKarDokLink16.AmPodBiez.S_Kwota =
							tableAMNKaSTra.AmPodBiezMM;
						tableKarDokLink16.AmPodKor.S_Kwota =
							tableAMNKaSTra.AmPodKorMM;
						tableKarDokLink16.WNP.Tak_Nie_P =
							tableAMNKaSTra.WskWNP;
						tableKarDokLink16.SyGrWNP.SySlownik =
							(tableAMNKaSTra.WskWNP) ? tableAMNKaSTra.SyGrWNP :
							Language.Str(Numbers.div((tableAMNKaSTra.KRST-(tableAMNKaSTra.KRST%100)), 100)
								, "#");
						tableKarDokLink16.KRSTPlusNrInw =
							Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
						tableKarDokLink16.RokPlusmiec =
							parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					}	
				}	
	
			}	

			// Returns true even when no linked row was found; only a missing main source or main
			// row gives false.
			RegisterUpdateHandlers();
			return true;
		}


		/// <summary> 
		/// Funkcja przetwarza znaki akcji klawiszowych. Zwraca false, gdy kod
		/// jest filtrowany, 'true' gdy kod ma być przekazany dalej - np. do kontrolki
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The buffered keys pass in turn through the main program, the close, cancel, exit and
			// refresh checks, field movement and the global handler. Any step that consumes them
			// sets keys to null, so the later checks see nothing. Whatever remains is sent back
			// only when sendKeyBack is true.
			try
			{	// zabezpieczający warunek przed zawieszeniem
				// Returns before touching the buffer if keys cannot be accepted now; the finally
				// block still re-enables keys.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{	return false;
				}
				executionControl.DisableKeys = true;
				// wydobądź znaki ze spoolu wejścia
				string keys = Keyboard.PeekKeyBuffer();
				// Peeking first means an empty buffer ends processing without consuming anything.
				if (String.IsNullOrEmpty(keys))
				{	return false;
				}
				// Only now are the keys taken out of the buffer.
				keys = Keyboard.PoolKeyBuffer();
				/* ----- rewizja znaków przerwania wykonania dla programu biurowego ------
				 * na każdym poziomie wykonania programu akcje klawiszowe są
				 * przekazywane programowi głównemu.
				 */
				if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
					keys = null;
				// Close and exit both end the run through Terminate.
				if (Keyboard.IsEventKey(keys, EventDefs.EventClose))
        		{	Terminate();
					keys = null; }
				// Cancel and view refresh rebuild both sources and reload row 0; if no row loads,
				// the run terminates.
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel))
        		{	InitDatabase();
					if (RowLoadData(0))
					{	BindControls();
					}	
					else
					{	Terminate();	
					}
					keys = null; }
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit))
        		{	Terminate();
					keys = null; }
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh))
        		{	InitDatabase();
					if (RowLoadData(0))
					{	BindControls();
					}	
					else
					{	Terminate();	
					}
					keys = null; }
				// ----- lokalizacja poprzedniej kontrolki w oknie -----------------------
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField))
				{	if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{	Keyboard.SendShiftTabKey();
					}
					keys = null; }
				// ----- lokalizacja następnej kontrolki w oknie -------------------------
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField))
				{	if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{	if (SelectNextControl(ActiveControl, true, true, true, true))
						{	if (!sendKeyBack)
							{	return true;
							}
						}
					}
					// If focus moved and sendKeyBack is false, the method has already returned
					// true above; otherwise the keys are consumed here, whether or not focus
					// moved.
					keys = null;
				}
				// ------ obsługa zdarzeń globalnych -------------------------------------
				keys = GlobalEventHandler.HandleGlobalEvents(keys);
				// Leftover keys are resent only with sendKeyBack set; the KeyDown handler passes
				// false, so there they are dropped.
				if (sendKeyBack && keys != null)
				{	Keyboard.SendKeys(keys);
				}	
			}
			finally
			{	executionControl.DisableKeys = false;
			}
			// Runs again on whatever is still buffered; recursion stops when the buffer is empty
			// or keys cannot be accepted, both of which return false, or on the early return true
			// when a field move succeeds.
			ProcessKeys(sendKeyBack);
            return false;
		}


		/// <summary>
		/// Runs only while hosted in a parent. It pushes executionControl on the form stack, opens
		/// the sources and processes rows 0, 1, 2 and so on until RowLoadData fails, then
		/// terminates and removes executionControl from the stack.
		/// </summary>
		private void InitializeForm()
		{
			if (Parent != null)
			{	FormStack.Stack.Add(executionControl);
				InitDatabase();
				for (int i = 0;;i++)
				{	if (RowLoadData(i))
					{	RowInitialize();
						RowContent();
						RowFinalize();
						// Each mode flag that is set adds its action: create inserts, update
						// updates and delete deletes the main row. The linked row is written in
						// all four modes, select included.
						if (executionControl.IsCreateMode)
						{	tableAMNKaSTra.Insert();
							tableKarDokLink16.Write();
						}
						if (executionControl.IsUpdateMode)
						{	tableAMNKaSTra.Update();
							tableKarDokLink16.Write();
						}
						if (executionControl.IsSelectMode)
						{	tableKarDokLink16.Write();
						}
						if (executionControl.IsDeleteMode)
						{	tableAMNKaSTra.Delete();
							tableKarDokLink16.Write();
						}
					}	
					else
					{	break;
					}	
					// Lets pending application events run between rows.
					executionControl.ApplicationEvents();
				}	
				Terminate();
				FormStack.Stack.Remove(executionControl);
				executionControl.IsActive = false;
			}
		}


		private void II_KASTRA_Odp_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Flow callback. When the tab index equals recordFinalizeControl's, it calls itself with
		/// index 0 and moves focus to the first tab stop. The inner call does nothing because that
		/// index is 38, not 0. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{	if (tabIndex == recordFinalizeControl.TabIndex)
			{	PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// Queues the key and processes it with sendKeyBack false, so keys left unhandled are not
		/// resent.
		/// </summary>
		private void II_KASTRA_Odp_KeyDown(object sender, KeyEventArgs e)
		{	Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// EventHandler-shaped wrapper that lets the private BindControls be subscribed to field
		/// events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{	BindControls();
		}

		/// <summary>
		/// Wczytuje do kontrolek aktualny rekord bazy danych (okna formularza):
		/// to jest widok bazy danych.
		/// </summary>
		private void BindControls()
		{	if (executionControl == null || !executionControl.BindControls)
			{	return;	// only when executionControl constructed
			}
			// Both editors become read-only in select mode and are refreshed from the main row.
			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal V0 = (decimal) tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(V0);
			// Reapplied on every bind, so a change to parent.v_pic takes effect at the next
			// refresh.
			EdittableAMNKaSTra_NrInw.Mask = parent.v_pic;
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string V1 = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(V1);
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the entered editor as current and clears the status message when
		/// HasControlChanged reports a change.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
		{	executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the value back to KRST only if binding is on and the editor is enabled, editable
		/// and changed by the user. The assignment fires eventUpdate_KRST, which reloads the linked
		/// row. The flow then runs from this editor to the newly active control.
		/// </summary>
		private void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
		{	if (executionControl.BindControls &&
				EdittableAMNKaSTra_KRST.Enabled &&
				!EdittableAMNKaSTra_KRST.ReadOnly &&
				EdittableAMNKaSTra_KRST.IsUserModified)
			{	tableAMNKaSTra.KRST = (long) EdittableAMNKaSTra_KRST.Value;
			}	
			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		private void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
		{	executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
			{	FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back and flow as the KRST editor, applied to the NrInw text.
		/// </summary>
		private void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
		{	if (executionControl.BindControls &&
				EdittableAMNKaSTra_NrInw.Enabled &&
				!EdittableAMNKaSTra_NrInw.ReadOnly &&
				EdittableAMNKaSTra_NrInw.IsUserModified)
			{	tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			}	
			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs the flow once when leaving the init park control, passing no source control; it is
		/// skipped when that control is already recorded as the previous one.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if ((object) executionControl.PreviousControl != sender)
			{	executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}	
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}
		protected override void Dispose(bool disposing)
		{	if (disposing && (components != null))
			{	components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the one-line layout: a label, the KRST editor limited to 0 to 999 and the NrInw
		/// editor. The two park controls are placed off-screen at (-500, -500), at tab indexes 0
		/// and 38.
		/// </summary>
		private void InitializeComponent()
		{	Label_Odpisy_miesieczne=new KMPRuntime.UI.WideLabel();
			EdittableAMNKaSTra_KRST=new KMPRuntime.UI.NumberEditor();
			EdittableAMNKaSTra_NrInw=new KMPRuntime.UI.TextEditor();
			recordFinalizeControl=new KMPRuntime.UI.CursorParkControl();
			recordInitControl=new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();

		Label_Odpisy_miesieczne.AllowBreak = true;
		Label_Odpisy_miesieczne.BackColor = System.Drawing.SystemColors.ButtonFace;
		Label_Odpisy_miesieczne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		Label_Odpisy_miesieczne.ForeColor = System.Drawing.SystemColors.WindowText;
		Label_Odpisy_miesieczne.Location = new System.Drawing.Point(50, 0);
		Label_Odpisy_miesieczne.Name = "Label_Odpisy_miesieczne";
		Label_Odpisy_miesieczne.Size = new System.Drawing.Size(95, 13);
		Label_Odpisy_miesieczne.TabIndex = 0;
		Label_Odpisy_miesieczne.TabStop = false;
		Label_Odpisy_miesieczne.Text = "- Odpisy miesięczne";

		EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(285, 0);
		EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
999,
0,
0,
0});
		EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
0,
0,
0,
0});
		EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
		EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(26, 13);
		EdittableAMNKaSTra_KRST.TabIndex = 3;
		EdittableAMNKaSTra_KRST.TabStop = true;
		EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(EdittableAMNKaSTra_KRST_Enter);
		EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(EdittableAMNKaSTra_KRST_Validated);

		EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(325, 0);
		EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
		EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
		EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
		EdittableAMNKaSTra_NrInw.TabIndex = 4;
		EdittableAMNKaSTra_NrInw.TabStop = true;
		EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(EdittableAMNKaSTra_NrInw_Enter);
		EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(EdittableAMNKaSTra_NrInw_Validated);

		recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		recordFinalizeControl.Name = "recordFinalizeControl";
		recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		recordFinalizeControl.TabIndex = 38;
		recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);

		recordInitControl.Location = new System.Drawing.Point(-500, -500);
		recordInitControl.Name = "recordInitControl";
		recordInitControl.Size = new System.Drawing.Size(10, 20);
		recordInitControl.TabIndex = 0;

		AutoScroll = true;
		BackColor = System.Drawing.SystemColors.ButtonFace;
		ClientSize = new System.Drawing.Size(425, 20);
		Controls.Add(EdittableAMNKaSTra_NrInw);
		Controls.Add(EdittableAMNKaSTra_KRST);
		Controls.Add(Label_Odpisy_miesieczne);
		Controls.Add(recordFinalizeControl);
		Controls.Add(recordInitControl);
		ForeColor = System.Drawing.SystemColors.WindowText;
		Location = new System.Drawing.Point(0, 65);
		MinimumSize = new System.Drawing.Size(1, 1);
		Name = "II_KASTRA_Odp";
		Text = "II KASTRA Odp";
		Click += new EventHandler(II_KASTRA_Odp_Click);
		Load += new EventHandler(II_KASTRA_Odp_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
