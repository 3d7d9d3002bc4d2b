/*
 * Checks and fills a document's fields as the user leaves each one, and forwards key presses from
 * the form into the runtime keyboard buffer. PerformGUI compares its tabIndex with each control's
 * TabIndex plus one, so each branch handles one field. A branch either blocks, by setting a status
 * message, usually refocusing a field and returning false, or fills derived fields and lets the
 * caller continue by returning true. Several branches get a procedure from the class repository,
 * pass current field values into Run, and copy every output back into the same fields. Each
 * blocking check in this method is skipped when the last key was Esc.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;
#pragma warning disable 108,162,219,414

namespace ZenteNor.P_Edycja_Przesuniecie
{
	public partial class P_Edycja_Przesuniecie : Form, IP_Edycja_Przesuniecie
	{
		/// <summary>
		/// Stores the pressed key in the runtime keyboard buffer and then calls ProcessKeys(false);
		/// every other call in this file passes true.
		/// </summary>
		private void P_Edycja_Przesuniecie_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// Returns false to keep the user on a field, true otherwise. direction decides which steps
		/// run: the issue-date error blocks only when it is true, and several fills and lookups run
		/// only for one value of it. keyboard limits key injection and some lookups to moves the
		/// user made. Only a branch whose control has TabIndex one below tabIndex runs, apart from
		/// the finalize check at the end.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == EdittableSOperacjiLink245_NaOper_nazwa_1.TabIndex+1)
			{ProcessKeys(true);
			};
			// The allowed range runs from the first day of the PAR_M_c_Dot/PAR_Rok_Dot month to
			// the end of the PAR_M_c_Wpr/PAR_Rok_Wpr month. A date outside it blocks only when
			// direction is true; otherwise execution falls through.
			if (tabIndex == EdittableDokOper_KOP_DzWyst.TabIndex+1)
			{if (!Numbers.IsInRange(tableDokOper_KOP.DzWyst,Language.DVal("01."+Language.Str(PAR_M_c_Dot.Miesiac,"##")+"."+Language.Str(PAR_Rok_Dot.Rok,"####"),"DD.MM.YYYY"),Dates.EndOfMonth(Language.DVal("01."+Language.Str(PAR_M_c_Wpr.Miesiac,"##")+"."+Language.Str(PAR_Rok_Wpr.Rok,"####"),"DD.MM.YYYY"))) && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{if (direction)
				{FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia dokumentu spoza okresu, którego dotyczy i okresu wprowadzenia do systemu");
					Runtime.Focus(EdittableDokOper_KOP_DzWyst);
					return false;
					}
				};
			// A month mismatch only sets a message and never blocks.
			if (Dates.Month(tableDokOper_KOP.DzWyst) != PAR_M_c_Dot.Miesiac && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{if (direction)
				{FormStack.Stack.MainHandlers.SetStatusMessage("Data wystawienia powinna być z miesiąca, którego dotyczy");
					};
				};
			// new DateTime(0) marks an empty DzReal. On a new document, moving forward copies
			// DzWyst into it.
			if (tableDokOper_KOP.DzReal == new DateTime(0) && !PAR_MODYFIKACJA_DOK_)
			{if (direction)
				{tableDokOper_KOP.DzReal = tableDokOper_KOP.DzWyst;
					};
				};
			// Moving backward runs the numbering procedure with eight current values and writes
			// all eight outputs back, NrInw among them.
			if (!direction)
			{ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusDaj_NrKol_Ost_Przerz_OK_PROC>(this);ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Run(PAR_Rok_Wpr.Rok,PAR_M_c_Wpr.Miesiac,tableDokOper_KOP.NrInw,PAR_Rok_S.Rok,PAR_GrNum,PAR_Nr.NR_dokumentu,v_ost_nr_kol_przrz.Nr_kolejny,v_nrkol_przerz.Nr_kolejny);PAR_Rok_Wpr.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok.Rok;PAR_M_c_Wpr.Miesiac = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Mc.Miesiac;tableDokOper_KOP.NrInw = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrInw.S_Indeks;PAR_Rok_S.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok_S.Rok;PAR_GrNum = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_GrNum.SY_dokumentu_Z;PAR_Nr.NR_dokumentu = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrDok.NR_dokumentu;v_ost_nr_kol_przrz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_OstNrKol.Nr_kolejny;v_nrkol_przerz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_NrKol.Nr_kolejny;ProcessKeys(true);};
			// Rebuilds the NrInw prefix from KRST in format "#3P0Z0" and keeps the piece
			// Strings.SSubstring returns for arguments 4 and 10. The same rebuild recurs in the
			// DSP branch, and for PartNrInw further down.
			if (tableAMParAmorLink13.KRSTwNrInw && !direction)
			{tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.NrInw,4,10);
				};
			ProcessKeys(true);
			};
			// An unknown KRST blocks only when NrInwUniq is off and KRST is non-zero, so zero is
			// let through. This check does not depend on direction.
			if (tabIndex == EdittableDokOper_KOP_KRST.TabIndex+1)
			{if (!v_jest_KRST && !tableAMParAmorLink13.NrInwUniq && tableDokOper_KOP.KRST != 0 && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Symbol rodzajowy nie występuje w słowniku");
				Runtime.Focus(EdittableDokOper_KOP_KRST);
				return false;
				};
			// A type whose WDSP flag is off cannot carry a DSP value, so it is cleared.
			if (!tableAMSKRSTLink44.WDSP)
			{tableDokOper_KOP.DSP = "";
				};
			// A new document with a blank NrInw gets the KRST prefix alone.
			if (!PAR_MODYFIKACJA_DOK_ && tableAMParAmorLink13.KRSTwNrInw && Strings.StrEquals(Strings.STrim(tableDokOper_KOP.NrInw),""))
			{tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST,"#3P0Z0");
				};
			if (tableAMParAmorLink13.KRSTwNrInw)
			{if (direction)
				{tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.NrInw,4,10);
					};
				};
			ProcessKeys(true);
			};
			// Forward keyboard moves queue three right-arrow key codes.
			if (tabIndex == EdittableDokOper_KOP_DSP.TabIndex+1)
			{if (tableAMParAmorLink13.KRSTwNrInw)
			{if (direction)
				{if (keyboard)
				{Keyboard.KeyPut(EventDefs.KeyRght+EventDefs.KeyRght+EventDefs.KeyRght);
					};
				};
			};
			if (tableAMParAmorLink13.KRSTwNrInw && !direction)
			{tableDokOper_KOP.NrInw = Language.Str(tableDokOper_KOP.KRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.NrInw,4,10);
				};
			// The same numbering call as in the DzWyst branch, but run on forward moves.
			if (direction)
			{ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusDaj_NrKol_Ost_Przerz_OK_PROC>(this);ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Run(PAR_Rok_Wpr.Rok,PAR_M_c_Wpr.Miesiac,tableDokOper_KOP.NrInw,PAR_Rok_S.Rok,PAR_GrNum,PAR_Nr.NR_dokumentu,v_ost_nr_kol_przrz.Nr_kolejny,v_nrkol_przerz.Nr_kolejny);PAR_Rok_Wpr.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok.Rok;PAR_M_c_Wpr.Miesiac = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Mc.Miesiac;tableDokOper_KOP.NrInw = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrInw.S_Indeks;PAR_Rok_S.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok_S.Rok;PAR_GrNum = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_GrNum.SY_dokumentu_Z;PAR_Nr.NR_dokumentu = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrDok.NR_dokumentu;v_ost_nr_kol_przrz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_OstNrKol.Nr_kolejny;v_nrkol_przerz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_NrKol.Nr_kolejny;ProcessKeys(true);};
			// With NrInwUniq, KRST is taken from tableAMNKaSTraLink90, which overrides the value
			// the user typed.
			if (tableAMParAmorLink13.NrInwUniq && !direction)
			{tableDokOper_KOP.KRST = (int)tableAMNKaSTraLink90.KRST;
				};
			ProcessKeys(true);
			};
			// The three flag checks below do not depend on direction. They read
			// vs_jest_rek_KASTRA, vs_ale_rozchodowany and vs_ale_ma_dokumenty, which this method
			// never assigns, so those flags must already be current when this branch runs.
			if (tabIndex == EdittableDokOper_KOP_NrInw.TabIndex+1)
			{if (tableAMParAmorLink13.NrInwUniq)
			{tableDokOper_KOP.KRST = (int)tableAMNKaSTraLink90.KRST;
				};
			if (direction)
			{if (keyboard)
			{TaskKontrole = Kontrole.Provide(this);TaskKontrole.Run();ProcessKeys(true);
				};
			};
			// The blocks run in order: no record, then disposed (the message shows
			// v_dzien_rozchodu), then pending documents. Only the first failing one is reported.
			if (!vs_jest_rek_KASTRA && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak obiektu w kartotece");
				Runtime.Focus(EdittableDokOper_KOP_NrInw);
				return false;
				};
			if (vs_ale_rozchodowany && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Obiekt został rozchodowany dnia "+Dates.DateToString(v_dzien_rozchodu.Data,"DD.MM.YYYY")+".");
				Runtime.Focus(EdittableDokOper_KOP_NrInw);
				return false;
				};
			if (vs_ale_ma_dokumenty && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Występują nieprzekazane dokumenty na ten obiekt. Przekaż je najpierw.");
				Runtime.Focus(EdittableDokOper_KOP_NrInw);
				return false;
				};
			// Wczytaj_dane runs on forward moves, only when PAR_Inny_Dok_ equals "A" and the
			// document is new or v_wiele_przerz is set.
			if (!PAR_MODYFIKACJA_DOK_ || v_wiele_przerz)
			{if (Strings.StrEquals(PAR_Inny_Dok_,"A"))
			{if (direction)
			{TaskWczytaj_dane = Wczytaj_dane.Provide(this);TaskWczytaj_dane.Run();ProcessKeys(true);
				};
			};
			};
			// DSP comes from tableAMNKaSTraLink81 when NrInwUniq is on, otherwise from
			// tableAMNKaSTraLink90.
			tableDokOper_KOP.DSP = tableAMParAmorLink13.NrInwUniq ? tableAMNKaSTraLink81.DSP : tableAMNKaSTraLink90.DSP;
			ProcessKeys(true);
			};
			if (tabIndex == EdittableDokOper_KOP_Nazwa_NZ_asortymentu.TabIndex+1)
			{ProcessKeys(true);
			};
			// An unknown plant blocks, and focus goes to EdittableDokOper_KOP_Tresc2.
			if (tabIndex == EdittableDokOper_KOP_SyZak_SY_zakladu_Z.TabIndex+1)
			{if (!v_jest_ZAKLAD && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak zakładu w słowniku");
				Runtime.Focus(EdittableDokOper_KOP_Tresc2);
				return false;
				};
			ProcessKeys(true);
			};
			// The station and responsible-person checks block without moving focus.
			if (tabIndex == EdittableDokOper_KOP_SyStan_Konto_anal_.TabIndex+1)
			{if (!v_jest_STANOWISKO && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak stanowiska w słowniku");
				return false;
				};
			ProcessKeys(true);
			};
			if (tabIndex == EdittableDokOper_KOP_SyMod_Konto_anal_.TabIndex+1)
			{if (!v_jest_MATER_ODPOW && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak materialnie odpowiedzialnego w słowniku");
				return false;
				};
			ProcessKeys(true);
			};
			if (tabIndex == EdittableAMSMOdLink134_NaMOd.TabIndex+1)
			{ProcessKeys(true);
			};
			// The first check blocks regardless of direction or keyboard.
			if (tabIndex == EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.TabIndex+1)
			{if (!v_jest_2_ZAKLAD && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak zakładu w słowniku");
				Runtime.Focus(EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z);
				return false;
				};
			// On forward keyboard moves, the single-station procedure may replace
			// PartSyStan.Konto_anal_ and sets vs_jedno_2stanowisko.
			if (direction)
			{if (keyboard)
			{ProgPlusCzy_1_stan_w_zakl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok,vs_jedno_2stanowisko,tableDokOper_KOP.PartSyZak.SY_zakladu_Z,tableDokOper_KOP.PartSyStan.Konto_anal_);vs_jedno_2stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;tableDokOper_KOP.PartSyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;ProcessKeys(true);
				};
			};
			ProcessKeys(true);
			};
			if (tabIndex == EdittableDokOper_KOP_PartSyStan_Konto_anal_.TabIndex+1)
			{if (!v_jest_2_STANOWISKO && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak stanowiska w słowniku");
				Runtime.Focus(EdittableDokOper_KOP_PartSyStan_Konto_anal_);
				return false;
				};
			// Zero means no responsible person has been picked yet. A keyboard move then runs the
			// dictionary lookup "MATODP" with the plant code formatted "###" and the station code
			// formatted "#######", and stores the result in PartSyMod.
			if (tableDokOper_KOP.PartSyMod.Konto_anal_ == 0)
			{if (keyboard)
			{ProgPlusPodpowiedz_slownik_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);ProgPlusPodpowiedz_slownik_PROC.Run("MATODP",PAR_Rok_S.Rok,Language.Str(tableDokOper_KOP.PartSyZak.SY_zakladu_Z,"###"),Language.Str(tableDokOper_KOP.PartSyStan.Konto_anal_,"#######"),"",tableDokOper_KOP.PartSyMod.Konto_anal_);tableDokOper_KOP.PartSyMod.Konto_anal_ = ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;ProcessKeys(true);
				};
			};
			// Recomputes v_tylko_1_SyMod_Do for the chosen plant, station and responsible person
			// on every keyboard move.
			if (keyboard)
			{ProgPlusCzy_1_Mat_Odp_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCzy_1_Mat_Odp_PROC>(this);ProgPlusCzy_1_Mat_Odp_PROC.Run(PAR_Rok_S.Rok,tableDokOper_KOP.PartSyZak.SY_zakladu_Z,tableDokOper_KOP.PartSyStan.Konto_anal_,tableDokOper_KOP.PartSyMod.Konto_anal_,v_tylko_1_SyMod_Do);v_tylko_1_SyMod_Do = ProgPlusCzy_1_Mat_Odp_PROC.RET_Tylko_1_SyMod;ProcessKeys(true);
				};
			ProcessKeys(true);
			};
			if (tabIndex == EdittableDokOper_KOP_PartSyMod_Konto_anal_.TabIndex+1)
			{if (!v_jest_2_MATER_ODPOW && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Brak materialnie odpowiedzialnego w słowniku");
				Runtime.Focus(EdittableDokOper_KOP_PartSyMod_Konto_anal_);
				return false;
				};
			// Blocks only when all three target codes equal the source codes. For example, plant
			// 5, station 12 and person 3 on both sides blocks; changing any one of the three lets
			// it pass.
			if (tableDokOper_KOP.SyZak.SY_zakladu_Z == tableDokOper_KOP.PartSyZak.SY_zakladu_Z && tableDokOper_KOP.SyStan.Konto_anal_ == tableDokOper_KOP.PartSyStan.Konto_anal_ && tableDokOper_KOP.SyMod.Konto_anal_ == tableDokOper_KOP.PartSyMod.Konto_anal_ && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Nie można przerzucać do tego samego obiektu");
				Runtime.Focus(EdittableDokOper_KOP_PartSyMod_Konto_anal_);
				return false;
				};
			ProcessKeys(true);
			};
			if (tabIndex == Editv_nrkol_przerz_Nr_kolejny.TabIndex+1)
			{ProcessKeys(true);
			};
			// With vs_czytaj_NrInw and KRSTwNrInw, the PartNrInw prefix is rebuilt from PartKRST
			// in both directions, since the two checks cover true and false.
			if (tabIndex == EdittableDokOper_KOP_PartDSP.TabIndex+1)
			{if (vs_czytaj_NrInw)
			{if (tableAMParAmorLink13.KRSTwNrInw)
			{if (direction)
				{tableDokOper_KOP.PartNrInw = Language.Str(tableDokOper_KOP.PartKRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.PartNrInw,4,10);
					};
				};
			if (tableAMParAmorLink13.KRSTwNrInw && !direction)
			{tableDokOper_KOP.PartNrInw = Language.Str(tableDokOper_KOP.PartKRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.PartNrInw,4,10);
				};
			};
			ProcessKeys(true);
			};
			// With both parameter flags on, the first three characters of PartNrInw, read as a
			// number, must equal PartKRST. For example, PartKRST 491 with a number read as 490
			// blocks.
			if (tabIndex == EdittableDokOper_KOP_PartNrInw.TabIndex+1)
			{if (vs_czytaj_NrInw)
			{if (tableAMParAmorLink13.NrInwUniq && tableAMParAmorLink13.KRSTwNrInw && tableDokOper_KOP.PartKRST != (int)Language.Val(Strings.LeftSubstring(tableDokOper_KOP.PartNrInw,3),"#3") && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Podany KRŚT i nr inw.są niezgodne na trzech pierwszych cyfrach");
				Runtime.Focus(EdittableDokOper_KOP_PartNrInw);
				return false;
				};
			if (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.PartNrInw),"") && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz numer inwentarzowy");
				Runtime.Focus(EdittableDokOper_KOP_PartNrInw);
				return false;
				};
			if (tableAMParAmorLink13.KRSTwNrInw)
			{tableDokOper_KOP.PartNrInw = Language.Str(tableDokOper_KOP.PartKRST,"#3P0Z0")+Strings.SSubstring(tableDokOper_KOP.PartNrInw,4,10);
				};
			// v_blad_PART is reset first. Kontrola_PART runs only on forward moves and only when
			// PartNrInw differs from NrInw, so an equal number or a backward move can never block
			// here.
			v_blad_PART = false;
			if (!Strings.StrEquals(tableDokOper_KOP.NrInw,tableDokOper_KOP.PartNrInw))
			{if (direction)
				{TaskKontrola_PART = Kontrola_PART.Provide(this);TaskKontrola_PART.Run();ProcessKeys(true);
					};
				};
			// On this error the status message is cleared rather than set.
			if (v_blad_PART && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{FormStack.Stack.MainHandlers.SetStatusMessage("");
				Runtime.Focus(EdittableDokOper_KOP_PartNrInw);
				return false;
				};
			};
			ProcessKeys(true);
			};
			// Copies KRST and DSP to the Part fields. PartNrInw gets NrInw only when it is blank,
			// so a number the user typed is kept.
			if (tabIndex == EdittableDokOper_KOP_DzEksl.TabIndex+1)
			{if (vs_czytaj_NrInw)
			{tableDokOper_KOP.PartKRST = tableDokOper_KOP.KRST;
				tableDokOper_KOP.PartDSP = tableDokOper_KOP.DSP;
				if (Strings.StrEquals(Strings.STrim(tableDokOper_KOP.PartNrInw),""))
				{tableDokOper_KOP.PartNrInw = tableDokOper_KOP.NrInw;
				};
				};
			ProcessKeys(true);
			};
			// On a new document with v_komunikaty set, a message about the F8 account key is
			// shown, unless Esc was the last key.
			if (tabIndex == EditvNICDlaKomunikatu.TabIndex+1)
			{if (v_komunikaty && !PAR_MODYFIKACJA_DOK_ && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
			{ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);ProgPlusiKomunikat_Plus_zabezp_.Run("Naciśnij przycisk obsługi kont F8&i w razie potrzeby zmień konta MPK& od następnego lub wybranego miesiąca");
				ProcessKeys(true);
				};
			ProcessKeys(true);
			};
			// This match uses the control's own TabIndex, not TabIndex plus one. The recursive
			// call with tabIndex 0 runs only a branch whose control has TabIndex -1, and its
			// result is ignored. SelectNextControl then moves forward through tab stops and nested
			// controls, wrapping around.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{PerformGUI(0,true,true);
			SelectNextControl(this,true,true,true,true);
			};
			return true;
		}
		
		/// <summary>
		/// Event-handler form that ignores its arguments and calls the parameterless BindControls
		/// overload.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{BindControls();
		}
	}
}
