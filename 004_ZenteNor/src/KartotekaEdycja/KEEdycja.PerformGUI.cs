/*
 * Runs the follow-up logic of the KEEdycja edit form when focus moves on, keyed by a tab index;
 * each block fires when that index is one past a given control's TabIndex. Most of the work
 * happens only while parent.PARTryb is "B" or "Z". Dictionary-backed fields can open an
 * IPlusPodpowiedz_slownik_PROC lookup and copy its RET_ value back into tableKastra_KOP. The next
 * block then checks a vJest... flag; if it is false, it shows a status message, usually refocuses
 * the field, and returns false. Date fields are held between the production month and the end of
 * the parent's working month, and the season checkbox drives parent.v_miessez12 through helper
 * procedures and tasks.
 */
using System;
using ZenteNor.AllPrograms;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.KartotekaEdycja;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;
namespace ZenteNor.KartotekaEdycja {
  public partial class KEEdycja : Form {
    /// <summary>
    /// Returns true to let the move go on and false to keep the user where they are; every false
    /// returns at once, so later blocks are skipped. The blocks are independent ifs tested in
    /// order, not an else chain. Most checks need direction true, and most lookups also need
    /// keyboard true. When Keyboard.GetLastKey() reports Esc, every dictionary and date check is
    /// bypassed.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // After EdittableKastra_KOP_Nazwa_NZ_asortymentu, in mode B or Z with parent.vs_podpowiadac
      // set and both direction and keyboard true, this opens the "SZAKL" lookup for
      // parent.PARRokS. The lookup is seeded with the current SY_zakladu_Z, and the chosen
      // Konto_anal_ is stored back there.
      if (tabIndex == EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabIndex + 1)
      //EdittableKastra_KOP_Nazwa_NZ_asortymentu
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                // A provider instance is fetched before each Run, and results are read from its
                // RET_ members only after Run returns. The same field is reused by every
                // dictionary lookup in this method.
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                ProgPlusPodpowiedz_slownik_PROC.Run("SZAKL", parent.PARRokS, "", "", "", tableKastra_KOP.SyZak.SY_zakladu_Z);
                tableKastra_KOP.SyZak.SY_zakladu_Z = ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                // ProcessKeys(true) follows every procedure or task call in this method and closes
                // every block.
                ProcessKeys(true);
              } // Endif
            }// Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabIndex + 1)
      //EdittableKastra_KOP_SyZak_SY_zakladu_Z
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // The plant check applies only in mode "B"; in mode "Z" an unknown SY_zakladu_Z passes.
          // Returning false stops the move, and Runtime.Focus puts the caret back on the plant
          // field.
          if (Strings.StrEquals(parent.PARTryb, "B") && !vJestZaklad && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Zakład nie występuje w słowniku zakładów");
              Runtime.Focus(EdittableKastra_KOP_SyZak_SY_zakladu_Z);
              return false;
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMSZaklLink16_NaZak.TabIndex + 1)
      //EdittableAMSZaklLink16_NaZak
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                // "STANKOSZ" receives the chosen plant symbol as a formatted string, so its result
                // depends on SY_zakladu_Z being filled first; the result replaces
                // SyStan.Konto_anal_.
                ProgPlusPodpowiedz_slownik_PROC.Run("STANKOSZ", parent.PARRokS, Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "#3P0Z0"), "", "", tableKastra_KOP.SyStan.Konto_anal_);
                tableKastra_KOP.SyStan.Konto_anal_ = ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
          if (keyboard)
          {
            // Runs whenever keyboard is true in mode B or Z, in either direction and regardless of
            // vs_podpowiadac. It receives the year, parent.v_1stanowisko, the plant and the cost
            // position, and overwrites both parent.v_1stanowisko and SyStan.Konto_anal_ from its
            // RET_ values.
            ProgPlusCzy_1_stan_w_zakl_PROC = Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
            ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.PARRokS, parent.v_1stanowisko, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_);
            parent.v_1stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
            tableKastra_KOP.SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
            ProcessKeys(true);
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyStan_Konto_anal_.TabIndex + 1)
      //EdittableKastra_KOP_SyStan_Konto_anal_
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Same pattern as the plant check: in mode "B", vJestStanKosy false with direction true
          // rejects the move unless the last key was Esc.
          if (Strings.StrEquals(parent.PARTryb, "B") && !vJestStanKosy && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Stanowisko kosztów nie występuje w słowiku");
              Runtime.Focus(EdittableKastra_KOP_SyStan_Konto_anal_);
              return false;
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMStanKoszLink29_NaStan.TabIndex + 1)
      //EdittableAMStanKoszLink29_NaStan
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                // "MATODP" receives both the plant and the cost position as formatted strings, so
                // both earlier fields feed it; the result goes to SyMod.Konto_anal_.
                ProgPlusPodpowiedz_slownik_PROC.Run("MATODP", parent.PARRokS, Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "#3P0Z0"), Language.Str(tableKastra_KOP.SyStan.Konto_anal_, "#7P0Z0"), "", tableKastra_KOP.SyMod.Konto_anal_);
                tableKastra_KOP.SyMod.Konto_anal_ = ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyMod_Konto_anal_.TabIndex + 1)
      //EdittableKastra_KOP_SyMod_Konto_anal_
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // vJestMatOdp is enforced only in mode "B".
          if (Strings.StrEquals(parent.PARTryb, "B") && !vJestMatOdp && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Materialnie odpowiedzialny nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyMod_Konto_anal_);
              return false;
            }// Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMSMOdLink42_NaMOd.TabIndex + 1)
      //EdittableAMSMOdLink42_NaMOd
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                // "SDOST" gets no filter arguments besides the year, so it does not depend on
                // earlier fields.
                ProgPlusPodpowiedz_slownik_PROC.Run("SDOST", parent.PARRokS, "", "", "", tableKastra_KOP.SyDost.Konto_anal_);
                tableKastra_KOP.SyDost.Konto_anal_ = ProgPlusPodpowiedz_slownik_PROC.RET_SyNr.Konto_anal_;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyDost_Konto_anal_.TabIndex + 1)
      //EdittableKastra_KOP_SyDost_Konto_anal_
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Unlike the plant, cost-position and SyMod checks, the supplier check applies in both
          // mode "B" and mode "Z".
          if (!vJestDostawca && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dostawcy nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyDost_Konto_anal_);
              return false;
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMSlDostLink56_NaDostaw.TabIndex + 1)
      //EdittableAMSlDostLink56_NaDostaw
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                // This lookup passes one argument fewer than the Konto_anal_ lookups and reads
                // RET_SySlownikowy.SySlownik instead of RET_SyNr.Konto_anal_. The later "SGW",
                // "RODZ", "ROWNP" and "TYP" lookups follow the same shape.
                ProgPlusPodpowiedz_slownik_PROC.Run("ROMAJ", parent.PARRokS, "", "", tableKastra_KOP.SyRoMaj);
                tableKastra_KOP.SyRoMaj = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyRoMaj.TabIndex + 1)
      //EdittableKastra_KOP_SyRoMaj
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // SyRoMaj is checked in both modes B and Z, with the direction test and the Esc
          // exemption.
          if (!vJestRoMaj && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj majątku nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyRoMaj);
              return false;
            }
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMRoMajLink68_NaRoMaj.TabIndex + 1)
      //EdittableAMRoMajLink68_NaRoMaj
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // SyGrRoMaj is copied from the linked record tableAMRoMajLink68 before any test. It is
          // therefore refreshed even when the move goes backward or is then rejected.
          tableKastra_KOP.SyGrRoMaj = tableAMRoMajLink68.SyGrRoMaj;
          // This rejection sets only a status message and returns false; it does not call
          // Runtime.Focus, so no field is explicitly refocused.
          if (!vJestSzGrRoMaj && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Grupa rodzaju majątku nie występuje w słowniku");
              return false;
            }
          } // Endif
          // The "SGW" lookup comes after the group check, so it opens only once the group test has
          // not rejected the move.
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                ProgPlusPodpowiedz_slownik_PROC.Run("SGW", parent.PARRokS, "", "", tableKastra_KOP.SyGoWy);
                tableKastra_KOP.SyGoWy = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                ProcessKeys(true);
              } // Endif
            }// Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyGoWy.TabIndex + 1)
      //EdittableKastra_KOP_SyGoWy
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Rejects an unknown SyGoWy in modes B and Z when moving with direction true, unless the
          // last key was Esc.
          if (!vJestSSGW && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Symbol gospodarczego wykorzystania nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyGoWy);
              return false;
            }
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMSSGWLink91_NaGoWy.TabIndex + 1)
      //EdittableAMSSGWLink91_NaGoWy
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (parent.vs_podpowiadac)
          //parent.vs_podpowiadac
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                ProgPlusPodpowiedz_slownik_PROC.Run("RODZ", parent.PARRokS, "", "", tableKastra_KOP.SyRodzDz);
                tableKastra_KOP.SyRodzDz = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyRodzDz.TabIndex + 1)
      //EdittableKastra_KOP_SyRodzDz
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // This check has no direction test. An unknown SyRodzDz rejects the move in either
          // direction unless the last key was Esc.
          if (!vJestRodyDy && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj działalności nie występuje w słowniku");
            Runtime.Focus(EdittableKastra_KOP_SyRodzDz);
            return false;
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMRodzDzLink103_NaRoDz.TabIndex + 1)
      //EdittableAMRodzDzLink103_NaRoDz
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Besides vs_podpowiadac, the "ROWNP" lookup requires WskWNP.Tak_Nie_P to be set.
          if (parent.vs_podpowiadac && tableKastra_KOP.WskWNP.Tak_Nie_P)
          {
            if (direction)
            {
              if (keyboard)
              {
                ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
                ProgPlusPodpowiedz_slownik_PROC.Run("ROWNP", parent.PARRokS, "", "", tableKastra_KOP.SyRodzWNP);
                tableKastra_KOP.SyRodzWNP = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
                ProcessKeys(true);
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyRodzWNP.TabIndex + 1)
      //EdittableKastra_KOP_SyRodzWNP
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // The WNP kind is validated only while WskWNP.Tak_Nie_P is set; with the flag cleared,
          // any SyRodzWNP passes.
          if (tableKastra_KOP.WskWNP.Tak_Nie_P && !vJestRodyajWNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj WNP nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyRodzWNP);
              return false;
            }
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMRodzWNPLink116_NaRodzWNP.TabIndex + 1)
      //EdittableAMRodzWNPLink116_NaRodzWNP
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // As with SyGrRoMaj, SyGrWNP is taken from tableAMRodzWNPLink116 first. The group check
          // that follows does not refocus any field.
          tableKastra_KOP.SyGrWNP = tableAMRodzWNPLink116.SyGrWNP;
          if (tableKastra_KOP.WskWNP.Tak_Nie_P && !vJestGrupaWNP && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Grupa WNP nie występuje w słowniku");
              return false;
            }
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyDotacji.TabIndex + 1)
      //EdittableKastra_KOP_SyDotacji
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // A blank SyDotacji (one that STrim reduces to "") is accepted. Only a non-blank symbol
          // in mode "B" with vJestDotacja false is rejected.
          if (Strings.StrEquals(parent.PARTryb, "B") && !Strings.StrEquals(Strings.STrim(tableKastra_KOP.SyDotacji), "") && !vJestDotacja && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
          {
            if (direction)
            {
              FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dofinansowania nie występuje w słowniku");
              Runtime.Focus(EdittableKastra_KOP_SyDotacji);
              return false;
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableAMSDotacLink138_NaDotac.TabIndex + 1)
      //EdittableAMSDotacLink138_NaDotac
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Season handling applies only in mode "B", for a record with WskWNP.Tak_Nie_P cleared,
          // and only when parent.tableAMParAmorLink15.Sezon is set. It runs in either direction
          // and without the keyboard test.
          if (Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon)
          {
            TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
            TaskKEMiesSezWieksze12.Run();
            ProcessKeys(true);
            // If the record's Sezon flag is still cleared after the task,
            // IPlusZerujUstaw_SEZON_PROC runs with "U", and its RET_Wzor replaces
            // parent.v_miessez12.
            if (!tableKastra_KOP.Sezon.Tak_Nie_P)
            {
              ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
              ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PARRokS, "U", parent.v_miessez12);
              parent.v_miessez12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
              ProcessKeys(true);
            }
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EditvXII.TabIndex + 1)
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Uses the same three conditions as the previous block, plus the record's own Sezon flag
          // being set; only then does KEWiekszeMiesSez run.
          if (Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P)
          {
            TaskKEWiekszeMiesSez = KEWiekszeMiesSez.Provide(this);
            TaskKEWiekszeMiesSez.Run();
            ProcessKeys(true);
          }
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_IloCzSkl.TabIndex + 1)
      //EdittableKastra_KOP_IloCzSkl
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // The "TYP" lookup ignores vs_podpowiadac and direction: it opens on every keyboard move
          // past IloCzSkl in mode B or Z.
          if (keyboard)
          {
            ProgPlusPodpowiedz_slownik_PROC = Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
            ProgPlusPodpowiedz_slownik_PROC.Run("TYP", parent.PARRokS, "", "", tableKastra_KOP.SyTyp);
            tableKastra_KOP.SyTyp = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
            ProcessKeys(true);
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_SyTyp.TabIndex + 1)
      //EdittableKastra_KOP_SyTyp
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // The inner test repeats the outer mode test and adds no further condition.
          if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
          {
            if (!vJestTyp && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              if (direction)
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Symbol typu nie występuje w słowniku");
                Runtime.Focus(EdittableKastra_KOP_SyTyp);
                return false;
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_DzPrzych.TabIndex + 1)
      //EdittableKastra_KOP_DzPrzych
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
          {
            // Upper bound: the first day of month parent.PARMc in year parent.PARRok is built as a
            // DDMMYYYY string, and Dates.EndOfMonth moves it to that month's last day. For
            // example, month 2 in a leap year allows DzPrzych up to the 29th.
            if (tableKastra_KOP.DzPrzych > Dates.EndOfMonth(Language.DVal("01" + Language.Str(parent.PARMc, "#2") + Language.Str(parent.PARRok, "#4"), "DDMMYYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              if (direction)
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu > daty wprowadzenia do systemu.");
                Runtime.Focus(EdittableKastra_KOP_DzPrzych);
                return false;
              } // Endif
            } // Endif
          } // Endif
          if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
          {
            // Lower bound: DzPrzych may not precede the first day of month MiesProd.Miesiac in
            // year RokProd.Rok. Because the comparison is strict, a date on that first day passes.
            if (tableKastra_KOP.DzPrzych < Language.DVal("01" + Language.Str(tableKastra_KOP.MiesProd.Miesiac, "#2") + Language.Str(tableKastra_KOP.RokProd.Rok, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              if (direction)
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu < daty produkcji");
                Runtime.Focus(EdittableKastra_KOP_DzPrzych);
                return false;
              } // Endif
            } // Endif
          } // Endif
          // In mode "B", an unset DzEkspl (DateTime.MinValue) defaults to DzPrzych. An existing
          // value is left alone, and mode "Z" never fills it.
          if (Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.DzEkspl == DateTime.MinValue)
          {
            tableKastra_KOP.DzEkspl = tableKastra_KOP.DzPrzych;
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_DzRozch.TabIndex + 1)
      //EdittableKastra_KOP_DzRozch
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Leaving DzRozch applies the same default, in case DzEkspl is still unset at that
          // point.
          if (tableKastra_KOP.DzEkspl == DateTime.MinValue && Strings.StrEquals(parent.PARTryb, "B"))
          {
            tableKastra_KOP.DzEkspl = tableKastra_KOP.DzPrzych;
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == EdittableKastra_KOP_DzEkspl.TabIndex + 1)
      //EdittableKastra_KOP_DzEkspl
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
          {
            // DzEkspl gets the same two bounds as DzPrzych: not after the end of the parent's
            // working month, and not before the first day of the production month.
            if (tableKastra_KOP.DzEkspl > Dates.EndOfMonth(Language.DVal("01" + Language.Str(parent.PARMc, "#2") + Language.Str(parent.PARRok, "#4"), "DDMMYYYY")) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              if (direction)
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do eksploatacji > daty wprowadzenia do systemu");
                Runtime.Focus(EdittableKastra_KOP_DzEkspl);
                return false;
              } // Endif
            } // Endif
          } // Endif
          if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
          {
            if (tableKastra_KOP.DzEkspl < Language.DVal("01" + Language.Str(tableKastra_KOP.MiesProd.Miesiac, "#2") + Language.Str(tableKastra_KOP.RokProd.Rok, "#4"), "DDMMYYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
              if (direction)
              {
                FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do eksploatacji mniejsza niż data produkcji");
                Runtime.Focus(EdittableKastra_KOP_DzEkspl);
                return false;
              } // Endif
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      if (tabIndex == CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.TabIndex + 1)
      {
        if (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"))
        {
          // Runs after the season checkbox, under the same mode "B", non-WNP and parent Sezon
          // conditions as the earlier season blocks.
          if (Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon)
          {
            // With the box cleared and a forward keyboard move, v_miessez12 is reset through the
            // "U" call.
            if (!tableKastra_KOP.Sezon.Tak_Nie_P)
            {
              if (direction)
              {
                if (keyboard)
                {
                  ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                  ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PARRokS, "U", parent.v_miessez12);
                  parent.v_miessez12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                  ProcessKeys(true);
                } // Endif
              } // Endif
            } // Endif
            // KEMiesSezWieksze12 runs on any keyboard move with direction true, whether or not the
            // box is checked.
            if (direction)
            {
              if (keyboard)
              {
                TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
                TaskKEMiesSezWieksze12.Run();
                ProcessKeys(true);
              } // Endif
            } // Endif
            // With the box checked, these steps run in any direction. A v_miessez12 of twelve "T"
            // characters is first passed to the "S" call. The second test then reads the pattern
            // that call returned, running KEMiesSezWieksze12 if it is still twelve "T".
            // KEWiekszeMiesSez always runs afterwards.
            if (tableKastra_KOP.Sezon.Tak_Nie_P)
            {
              if (Strings.StrEquals(parent.v_miessez12, Strings.Repeat("T", 12)))
              {
                ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
                ProgPlusZerujUstaw_SEZON_PROC.Run(parent.PARRokS, "S", parent.v_miessez12);
                parent.v_miessez12 = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
                ProcessKeys(true);
              } // Endif
              if (Strings.StrEquals(parent.v_miessez12, Strings.Repeat("T", 12)))
              {
                TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
                TaskKEMiesSezWieksze12.Run();
                ProcessKeys(true);
              } // Endif
              TaskKEWiekszeMiesSez = KEWiekszeMiesSez.Provide(this);
              TaskKEWiekszeMiesSez.Run();
              ProcessKeys(true);
            } // Endif
          } // Endif
        } // Endif
        ProcessKeys(true);
      } // Endif
      // recordFinalizeControl is matched on its own TabIndex, not one past it. The nested call
      // reruns the block chain with index 0 and with direction and keyboard true.
      // SelectNextControl is then given the form itself as the start control, which WinForms
      // treats as no current control, so focus wraps to the first tab stop, nested controls
      // included.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      // Reached only when no block returned false.
      return true;
    }
  }
}
