/*
 * Drives a modal dialog for one entry, saved through the Zapisz subtask and the
 * PlusUstaw_domyslna_PROC program; when PAR_Modyfikacja is set, it starts from values in the
 * parent's tableWydrKart row. Run builds an ExecutionControl, subscribes BindControls to the
 * update events of the form and of every VE_ member, and shows the dialog. The control's init
 * callback runs TaskInitialize and then loads row 0. Per-field dirty flags, cleared by
 * RowLoadData, let Terminate decide whether RowFinalize must save. ProcessKeys drains the key
 * buffer, and Terminate, CloseForm and OnClosed use executionControl flags so shutdown runs only
 * once.
 */
namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Runtime;
    using System.Windows.Forms;
    using KMPRuntime.Auth;
    using ZenteNor.AllPrograms;

    public partial class DopiszMod_ : Form
    {
        /// <summary>
        /// Subscribes BindControls to the update event of PAR_Modyfikacja, of vOK and of each VE_
        /// member, so a change to any of them rebinds the form. Adding a VE_ member means extending
        /// this list, UnregisterUpdateHandlers, RegisterFields, ResetDirty and IsDirty together, or
        /// that member's edits will be missed.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventUpdate_PAR_Modyfikacja += BindControls;
            VE_Opcja.eventUpdate_Operator += BindControls;
            VE_Nazwa.eventUpdate_Nazwa += BindControls;
            VE_Domyslny.eventUpdate_Tak_Nie_P += BindControls;
            VE_Opis.eventUpdate_Tak_Nie_P += BindControls;
            VE_Wymiar.eventUpdate_Tak_Nie_P += BindControls;
            VE_Konstr_.eventUpdate_Tak_Nie_P += BindControls;
            VE_Wyposazenie.eventUpdate_Tak_Nie_P += BindControls;
            VE_Inwenatr.eventUpdate_Tak_Nie_P += BindControls;
            VE_Powierchnia.eventUpdate_Tak_Nie_P += BindControls;
            VE_Kubatura.eventUpdate_Tak_Nie_P += BindControls;
            VE_Pojemnosc.eventUpdate_Tak_Nie_P += BindControls;
            VE_Nazwa_zakladu.eventUpdate_Tak_Nie_P += BindControls;
            VE_Nazwa_stanowiska.eventUpdate_Tak_Nie_P += BindControls;
            VE_Nazwa_mater_odp.eventUpdate_Tak_Nie_P += BindControls;
            VE_Dostawca.eventUpdate_Tak_Nie_P += BindControls;
            VE_Rodzaj_maj_.eventUpdate_Tak_Nie_P += BindControls;
            VE_Gosp_wykorz.eventUpdate_Tak_Nie_P += BindControls;
            VE_Typ.eventUpdate_Tak_Nie_P += BindControls;
            VE_Rodzaj_i_grp_WNP.eventUpdate_Tak_Nie_P += BindControls;
            VE_Zezonowosc.eventUpdate_Tak_Nie_P += BindControls;
            VE_Ilosc_kont_MPK.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_zakupu.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_przychodu.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_rozchodu.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_przyj_do_ekp.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_inwent.eventUpdate_Tak_Nie_P += BindControls;
            VE_Data_przeceny.eventUpdate_Tak_Nie_P += BindControls;
            VE_Wartosci_i_umorze.eventUpdate_Tak_Nie_P += BindControls;
            VE_Odpisy_fak_ogolne.eventUpdate_Tak_Nie_P += BindControls;
            VE_Odpisy_fakt_mies.eventUpdate_Tak_Nie_P += BindControls;
            VE_Parametry_odpis_.eventUpdate_Tak_Nie_P += BindControls;
            VE_Potencjalne_stawk.eventUpdate_Tak_Nie_P += BindControls;
            VE_Dekretacja_kont.eventUpdate_Tak_Nie_P += BindControls;
            VE_Czesci_skladowe.eventUpdate_Tak_Nie_P += BindControls;
            VE_Opis_cz_sklad.eventUpdate_Tak_Nie_P += BindControls;
            VE_Daty_cz_sklad.eventUpdate_Tak_Nie_P += BindControls;
            VE_Dokumenty_arch.eventUpdate_Tak_Nie_P += BindControls;
            VE_Dokum_roku_ubiegl.eventUpdate_Tak_Nie_P += BindControls;
            VE_Dokum_roku_biez.eventUpdate_Tak_Nie_P += BindControls;
            VE_Notatnik.eventUpdate_Tak_Nie_P += BindControls;
            VE_Opis_pojazdu.eventUpdate_Tak_Nie_P += BindControls;
            VE_Opis_ubezpiecz_.eventUpdate_Tak_Nie_P += BindControls;
            eventUpdate_vOK += BindControls;
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers over the same events. A C# event invokes a handler once
        /// per subscription, so unsubscribing here before any re-subscribe keeps BindControls from
        /// running several times per change.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            eventUpdate_PAR_Modyfikacja -= BindControls;
            VE_Opcja.eventUpdate_Operator -= BindControls;
            VE_Nazwa.eventUpdate_Nazwa -= BindControls;
            VE_Domyslny.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Opis.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Wymiar.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Konstr_.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Wyposazenie.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Inwenatr.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Powierchnia.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Kubatura.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Pojemnosc.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Nazwa_zakladu.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Nazwa_stanowiska.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Nazwa_mater_odp.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Dostawca.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Rodzaj_maj_.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Gosp_wykorz.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Typ.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Rodzaj_i_grp_WNP.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Zezonowosc.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Ilosc_kont_MPK.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_zakupu.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_przychodu.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_rozchodu.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_przyj_do_ekp.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_inwent.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Data_przeceny.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Wartosci_i_umorze.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Odpisy_fak_ogolne.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Odpisy_fakt_mies.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Parametry_odpis_.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Potencjalne_stawk.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Dekretacja_kont.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Czesci_skladowe.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Opis_cz_sklad.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Daty_cz_sklad.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Dokumenty_arch.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Dokum_roku_ubiegl.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Dokum_roku_biez.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Notatnik.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Opis_pojazdu.eventUpdate_Tak_Nie_P -= BindControls;
            VE_Opis_ubezpiecz_.eventUpdate_Tak_Nie_P -= BindControls;
            eventUpdate_vOK -= BindControls;
        }

        private void RegisterFields()
        {
            // The FieldStack wraps this form, and every field below is registered on it under its
            // display name.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Registers PAR_Modyfikacja with four delegates: a getter, a setter through the
            // property, a setter that writes field_PAR_Modyfikacja directly, and a reader of its
            // dirty flag.
            reflect.Register("PAR Modyfikacja", null, typeof(bool), delegate() { return PAR_Modyfikacja; }, delegate(object val) { PAR_Modyfikacja = (bool) val; }, delegate(object val) { field_PAR_Modyfikacja = (bool) val; }, delegate() { return isDirty_PAR_Modyfikacja; });
            // Each data_VE_ member registers its own fields under the given name; the names keep
            // their spaces and dots, so they must match exactly wherever the FieldStack is looked
            // up by name.
            data_VE_Opcja.Register(reflect, "VE-Opcja");
            data_VE_Nazwa.Register(reflect, "VE-Nazwa");
            data_VE_Domyslny.Register(reflect, "VE-Domyslny");
            data_VE_Opis.Register(reflect, "VE-Opis");
            data_VE_Wymiar.Register(reflect, "VE-Wymiar");
            data_VE_Konstr_.Register(reflect, "VE-Konstr.");
            data_VE_Wyposazenie.Register(reflect, "VE-Wyposazenie");
            data_VE_Inwenatr.Register(reflect, "VE-Inwenatr");
            data_VE_Powierchnia.Register(reflect, "VE-Powierchnia");
            data_VE_Kubatura.Register(reflect, "VE-Kubatura");
            data_VE_Pojemnosc.Register(reflect, "VE-Pojemnosc");
            data_VE_Nazwa_zakladu.Register(reflect, "VE-Nazwa zakladu");
            data_VE_Nazwa_stanowiska.Register(reflect, "VE-Nazwa stanowiska");
            data_VE_Nazwa_mater_odp.Register(reflect, "VE-Nazwa mater odp");
            data_VE_Dostawca.Register(reflect, "VE-Dostawca");
            data_VE_Rodzaj_maj_.Register(reflect, "VE-Rodzaj maj.");
            data_VE_Gosp_wykorz.Register(reflect, "VE-Gosp.wykorz");
            data_VE_Typ.Register(reflect, "VE-Typ");
            data_VE_Rodzaj_i_grp_WNP.Register(reflect, "VE-Rodzaj i grp WNP");
            data_VE_Zezonowosc.Register(reflect, "VE-Zezonowosc");
            data_VE_Ilosc_kont_MPK.Register(reflect, "VE-Ilosc kont MPK");
            data_VE_Data_zakupu.Register(reflect, "VE-Data zakupu");
            data_VE_Data_przychodu.Register(reflect, "VE-Data przychodu");
            data_VE_Data_rozchodu.Register(reflect, "VE-Data rozchodu");
            data_VE_Data_przyj_do_ekp.Register(reflect, "VE-Data przyj do ekp");
            data_VE_Data_inwent.Register(reflect, "VE-Data inwent");
            data_VE_Data_przeceny.Register(reflect, "VE-Data przeceny");
            data_VE_Wartosci_i_umorze.Register(reflect, "VE-Wartosci i umorze");
            data_VE_Odpisy_fak_ogolne.Register(reflect, "VE-Odpisy fak.ogolne");
            data_VE_Odpisy_fakt_mies.Register(reflect, "VE-Odpisy fakt.mies");
            data_VE_Parametry_odpis_.Register(reflect, "VE-Parametry odpis.");
            data_VE_Potencjalne_stawk.Register(reflect, "VE-Potencjalne stawk");
            data_VE_Dekretacja_kont.Register(reflect, "VE-Dekretacja kont");
            data_VE_Czesci_skladowe.Register(reflect, "VE-Czesci skladowe");
            data_VE_Opis_cz_sklad.Register(reflect, "VE-Opis cz.sklad");
            data_VE_Daty_cz_sklad.Register(reflect, "VE-Daty cz. sklad");
            data_VE_Dokumenty_arch.Register(reflect, "VE-Dokumenty arch");
            data_VE_Dokum_roku_ubiegl.Register(reflect, "VE-Dokum.roku ubiegl");
            data_VE_Dokum_roku_biez.Register(reflect, "VE-Dokum.roku bież");
            data_VE_Notatnik.Register(reflect, "VE-Notatnik");
            data_VE_Opis_pojazdu.Register(reflect, "VE-Opis pojazdu");
            data_VE_Opis_ubezpiecz_.Register(reflect, "VE-Opis ubezpiecz.");
            // vOK is registered last, with the same four-delegate pattern as PAR_Modyfikacja but
            // typed as string.
            reflect.Register("vOK", null, typeof(string), delegate() { return vOK; }, delegate(object val) { vOK = (string) val; }, delegate(object val) { field_vOK = (string) val; }, delegate() { return isDirty_vOK; });
        }

        /// <summary>
        /// Clears every dirty flag that IsDirty reads, so the values present right after a load
        /// count as unedited.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_Modyfikacja = false;
            VE_Opcja.isDirty_Operator = false;
            VE_Nazwa.isDirty_Nazwa = false;
            VE_Domyslny.isDirty_Tak_Nie_P = false;
            VE_Opis.isDirty_Tak_Nie_P = false;
            VE_Wymiar.isDirty_Tak_Nie_P = false;
            VE_Konstr_.isDirty_Tak_Nie_P = false;
            VE_Wyposazenie.isDirty_Tak_Nie_P = false;
            VE_Inwenatr.isDirty_Tak_Nie_P = false;
            VE_Powierchnia.isDirty_Tak_Nie_P = false;
            VE_Kubatura.isDirty_Tak_Nie_P = false;
            VE_Pojemnosc.isDirty_Tak_Nie_P = false;
            VE_Nazwa_zakladu.isDirty_Tak_Nie_P = false;
            VE_Nazwa_stanowiska.isDirty_Tak_Nie_P = false;
            VE_Nazwa_mater_odp.isDirty_Tak_Nie_P = false;
            VE_Dostawca.isDirty_Tak_Nie_P = false;
            VE_Rodzaj_maj_.isDirty_Tak_Nie_P = false;
            VE_Gosp_wykorz.isDirty_Tak_Nie_P = false;
            VE_Typ.isDirty_Tak_Nie_P = false;
            VE_Rodzaj_i_grp_WNP.isDirty_Tak_Nie_P = false;
            VE_Zezonowosc.isDirty_Tak_Nie_P = false;
            VE_Ilosc_kont_MPK.isDirty_Tak_Nie_P = false;
            VE_Data_zakupu.isDirty_Tak_Nie_P = false;
            VE_Data_przychodu.isDirty_Tak_Nie_P = false;
            VE_Data_rozchodu.isDirty_Tak_Nie_P = false;
            VE_Data_przyj_do_ekp.isDirty_Tak_Nie_P = false;
            VE_Data_inwent.isDirty_Tak_Nie_P = false;
            VE_Data_przeceny.isDirty_Tak_Nie_P = false;
            VE_Wartosci_i_umorze.isDirty_Tak_Nie_P = false;
            VE_Odpisy_fak_ogolne.isDirty_Tak_Nie_P = false;
            VE_Odpisy_fakt_mies.isDirty_Tak_Nie_P = false;
            VE_Parametry_odpis_.isDirty_Tak_Nie_P = false;
            VE_Potencjalne_stawk.isDirty_Tak_Nie_P = false;
            VE_Dekretacja_kont.isDirty_Tak_Nie_P = false;
            VE_Czesci_skladowe.isDirty_Tak_Nie_P = false;
            VE_Opis_cz_sklad.isDirty_Tak_Nie_P = false;
            VE_Daty_cz_sklad.isDirty_Tak_Nie_P = false;
            VE_Dokumenty_arch.isDirty_Tak_Nie_P = false;
            VE_Dokum_roku_ubiegl.isDirty_Tak_Nie_P = false;
            VE_Dokum_roku_biez.isDirty_Tak_Nie_P = false;
            VE_Notatnik.isDirty_Tak_Nie_P = false;
            VE_Opis_pojazdu.isDirty_Tak_Nie_P = false;
            VE_Opis_ubezpiecz_.isDirty_Tak_Nie_P = false;
            isDirty_vOK = false;
        }

        private bool IsDirty()
        {
            // The flags are ORed in sequence, so the result is true as soon as any one field was
            // changed; for example, only VE_Typ changed still yields true. With no flag set, it
            // stays false.
            bool tmp_isDirty = false;
            
            tmp_isDirty = tmp_isDirty || isDirty_PAR_Modyfikacja;
            tmp_isDirty = tmp_isDirty || VE_Opcja.isDirty_Operator;
            tmp_isDirty = tmp_isDirty || VE_Nazwa.isDirty_Nazwa;
            tmp_isDirty = tmp_isDirty || VE_Domyslny.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Opis.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Wymiar.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Konstr_.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Wyposazenie.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Inwenatr.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Powierchnia.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Kubatura.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Pojemnosc.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Nazwa_zakladu.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Nazwa_stanowiska.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Nazwa_mater_odp.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Dostawca.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Rodzaj_maj_.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Gosp_wykorz.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Typ.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Rodzaj_i_grp_WNP.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Zezonowosc.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Ilosc_kont_MPK.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_zakupu.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_przychodu.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_rozchodu.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_przyj_do_ekp.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_inwent.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Data_przeceny.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Wartosci_i_umorze.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Odpisy_fak_ogolne.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Odpisy_fakt_mies.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Parametry_odpis_.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Potencjalne_stawk.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Dekretacja_kont.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Czesci_skladowe.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Opis_cz_sklad.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Daty_cz_sklad.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Dokumenty_arch.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Dokum_roku_ubiegl.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Dokum_roku_biez.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Notatnik.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Opis_pojazdu.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || VE_Opis_ubezpiecz_.isDirty_Tak_Nie_P;
            tmp_isDirty = tmp_isDirty || isDirty_vOK;
            
            return tmp_isDirty;
        }

        /// <summary>
        /// Factory used by the parent Browse form; the constructor receives the parent so the
        /// methods below can reach this.parent and this.parent.parent.
        /// </summary>
        public static DopiszMod_ Provide(Browse parentControl)
        {
            return new DopiszMod_(parentControl);
        }

        private void TaskInitialize()
        {
            // Binding is switched off while values are assigned below, because those assignments
            // can raise update events that are wired to BindControls; it is switched back on at
            // the end.
            executionControl.BindControls = false;
            // Only in modification mode are the option and name copied from the parent's current
            // tableWydrKart row and the Wczytaj_40 subtask run; otherwise the fields keep their
            // initial values.
            if (PAR_Modyfikacja)
            {
                VE_Opcja.Operator = this.parent.tableWydrKart.SymbolWydr.Operator;
                VE_Nazwa.Nazwa = this.parent.tableWydrKart.Nazwa.Nazwa;
                TaskWczytaj_40 = Wczytaj_40.Provide(this);
                TaskWczytaj_40.Run();
                // Drains any keys left by the subtask before initialization continues.
                ProcessKeys(true);
            }
            executionControl.BindControls = true;
        }

        public virtual void TaskFinalize()
        {
            // The IsActive flag makes this idempotent: a second call returns without changing
            // anything.
            if (!executionControl.IsActive)
            {
                return;
            }
            executionControl.IsActive = false;
        }
        
        public virtual void RowInitialize()
        {
            // Hides recordInitControl and clears FinalizeRecord, which re-arms RowFinalize so it
            // can save this row once.
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // FinalizeRecord guards against a second save, since Terminate and RowLoadData may
            // both call this for the same row.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // Pressing Esc last abandons the row without saving; any other last key commits it.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                TaskZapisz = Zapisz.Provide(this);
                TaskZapisz.Run();
                ProcessKeys(true);
                ProgPlusUstaw_domyslna_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusUstaw_domyslna_PROC>(this);
                // The first argument is the operator of the parent's row in modification mode, or
                // else the current user in upper case. The second is VE_Opcja.Operator only when
                // VE_Domyslny is set, else an empty string. For example, a new entry with
                // VE_Domyslny unset passes the upper-cased user and "".
                ProgPlusUstaw_domyslna_PROC.Run(PAR_Modyfikacja ? this.parent.tableWydrKart.Operator.Operator : KMPRuntime.Auth.Users.User(0).ToUpper(), VE_Domyslny.Tak_Nie_P ? VE_Opcja.Operator : "");
                ProcessKeys(true);
                // Hands the result back to the grandparent: the current user, the chosen option,
                // and v_Modyfikacja set to true.
                this.parent.parent.v_operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
                this.parent.parent.v_nazwa.Operator = VE_Opcja.Operator;
                this.parent.parent.v_Modyfikacja = true;
                // When the parent reports that it has records, an Esc is queued so the dialog
                // closes itself on the next key pass; because FinalizeRecord is already true, that
                // Esc cannot undo the save.
                if (this.parent.v_sa_rekordy)
                {
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
            }
            ProcessKeys(true);
        }

        public virtual void Run()
        {
            // The char and flag arguments are passed to ExecutionControl as they stand. The three
            // callbacks tie this form into its flow: PerformGUI as the flow, InitializeForm at
            // form start and Terminate at shutdown.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Handlers are subscribed before the dialog opens so that updates made during
            // InitializeForm already reach BindControls.
            RegisterUpdateHandlers();
            // ShowDialog shows the form modally.
            executionControl.ShowDialog(this);
        }
        
        public virtual void Run(bool? ParamPAR_Modyfikacja)
        {
            // A null argument leaves field_PAR_Modyfikacja as it was. A value is written to the
            // backing field directly rather than through the property.
            if (ParamPAR_Modyfikacja.HasValue)
            {
                field_PAR_Modyfikacja = ParamPAR_Modyfikacja.Value;
            }
            
            Run();
        }

        public virtual void Terminate()
        {
            // Re-entry guard: CloseForm can lead to Close and then OnClosed, which calls Terminate
            // again, and this flag stops the second pass.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Unsaved edits are committed before the children are torn down, because RowFinalize
            // still runs the Zapisz and PlusUstaw_domyslna_PROC tasks.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // Each child task or program is terminated only if it was created; a subtask never
            // started stays null.
            if (TaskWczytaj_40 != null)
            {
                TaskWczytaj_40.Terminate();
            }
            if (TaskZapisz != null)
            {
                TaskZapisz.Terminate();
            }
            if (ProgPlusUstaw_domyslna_PROC != null)
            {
                ProgPlusUstaw_domyslna_PROC.Terminate();
            }
            executionControl.IsActive = false;
            // Unsubscribing before the form closes stops later field updates from calling
            // BindControls on a closing form.
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the close as already under way, so that CloseForm, reached through Terminate,
            // does not call Close a second time.
            executionControl.IsOnClosed = true;
            Terminate();
            // Returns focus to the parent window after this dialog goes away.
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Child forms are closed first, then this form itself, and only when it is still
            // visible and not already inside OnClosed.
            if (TaskWczytaj_40 != null)
            {
                TaskWczytaj_40.CloseForm();
            }
            if (TaskZapisz != null)
            {
                TaskZapisz.CloseForm();
            }
            if (ProgPlusUstaw_domyslna_PROC != null)
            {
                ProgPlusUstaw_domyslna_PROC.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        private void DopiszMod__Click(object sender, EventArgs e)
        {
            // A click on the form moves focus back to the control the execution control considers
            // current, but only while the task is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are blocked for the whole load, and every exit path below re-enables them
            // before returning.
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty())
            {
                // Pending edits on the row already loaded are saved before anything else; with no
                // current row (-1) there is nothing to finalize.
                if (executionControl.CurrentDataRow != -1)
                {
                    RowFinalize();
                }
            }
            bool result;
            bool preConditionResult = true;
            // Once a row is current, the method returns false without reloading. The Cancel and
            // ViewRefresh handlers in ProcessKeys read that false as a failed reload and call
            // Terminate.
            if (executionControl.CurrentDataRow != -1)
            {
                if (preConditionResult)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize runs with binding suppressed, and CurrentDataRow is set before
            // binding is re-enabled, so binding sees the new row.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result)
            {
                // Binds first and then clears the dirty flags, so the loaded values start clean.
                // RowInitialize is then called, and the form is bound again to show anything it
                // changed.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                // On failure, the flags are still cleared and keys re-enabled, and the caller
                // decides whether to terminate.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            // Unsubscribes before re-subscribing, so repeated loads leave exactly one BindControls
            // subscription per event.
            UnregisterUpdateHandlers();
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // Child tasks get the buffered keys first, in the same order they are created and
                // terminated.
                if (TaskWczytaj_40 != null)
                {
                    TaskWczytaj_40.ProcessKeys(sendKeyBack);
                }
                if (TaskZapisz != null)
                {
                    TaskZapisz.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusUstaw_domyslna_PROC != null)
                {
                    ProgPlusUstaw_domyslna_PROC.ProcessKeys(sendKeyBack);
                }
                // When the form cannot take keys now, for example while another control owns
                // input, the buffer is cleared rather than left for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                
                executionControl.DisableKeys = true;
                
                // Peeks first so an empty buffer ends the pass without consuming anything; Pool
                // then takes the key off the buffer.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                
                key = Keyboard.PoolKeyBuffer();
                
                // The main program gets the first chance at the key, and setting key to null marks
                // it handled. Each later branch tests the same variable, so at most one branch
                // acts on a given key.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel and ViewRefresh both try to reload row 0 and close the dialog when
                    // that load returns false.
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the focused control does not consume the key
                    // itself.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        // When focus moved and the caller did not ask for keys to be sent back,
                        // the method returns true at once and leaves the rest of the buffer for a
                        // later call.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !(sendKeyBack))
                        {
                            return true;
                        }
                    }
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    // Switches the execution control into update or select mode and rebinds so the
                    // controls reflect the new mode.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }

                // Whatever no branch handled goes to the global handler; a key still left is sent
                // back to the keyboard only when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);

                if ((sendKeyBack) && !(key == null))
                {
                    Keyboard.SendKeys(key);
                }

            }
            finally
            {
                // The finally block re-enables keys on every path, including the early returns
                // inside the try.
                executionControl.DisableKeys = false;
            }

            // Calls itself after each handled key to drain the buffer one key per call; the
            // recursion ends when the buffer is empty, keys cannot be accepted, or a NextField
            // move returns true.
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm()
        {
            // Order matters: TaskInitialize may preload values and run Wczytaj_40 before row 0 is
            // loaded and the dirty flags are cleared.
            TaskInitialize();
            bool result = true;
            result = RowLoadData(0);
            // Starts the flow from the active control and binds once more so the dialog shows the
            // loaded values.
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            // When the initial load fails, the dialog shuts itself down right after starting.
            if (!result)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Has no body, so the Shown event does nothing here; setup runs through InitializeForm,
        /// which Run hands to the execution control.
        /// </summary>
        private void DopiszMod__Shown(object sender, EventArgs e)
        {
        }
    }
}
