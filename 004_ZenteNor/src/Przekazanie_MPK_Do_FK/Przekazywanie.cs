/*
 * Drives one pass of a chain of sub-programs obtained from ClassRepository. Each one is fed fields
 * of the parent Przekazanie_MPK_Do_FK, and its PAR_ output fields are copied back into the parent,
 * so later steps and the parent see the updated values. Run pushes an execution control, sets
 * vOKXTPKOpis to true, and loops on RowLoadData, which lets the body RowInitialize run at most
 * once. Inside, the check program's RET_OK result decides whether the posting program runs, and
 * user INFRA is let through even when the check fails. Terminate and CloseForm then shut down each
 * sub-program reference still held.
 */
namespace ZenteNor.Przekazanie_MPK_Do_FK
{
    using System;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using System.Windows.Forms;
    using RalsaDex;

    public class Przekazywanie
    {
        #region Constants

        /// <summary>
        /// Format used for both string conversions of v_nr_generacji.
        /// </summary>
        private const string format_v_nr_generacji = "##";


        #endregion

        #region Variables

        public KMPRuntime.Flow.ExecutionControl executionControl;

        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Raw value behind v_nr_generacji; writing it directly sets no dirty flag and raises no
        /// event.
        /// </summary>
        public int field_v_nr_generacji;

        public bool isDirty_v_nr_generacji;

        [ParentProgram(false, true)]
        public Przekazanie_MPK_Do_FK parent;

        /// <summary>
        /// The sub-program fields stay null until RowInitialize fills them through
        /// ClassRepository.Repository.Provide, which is why Terminate, CloseForm and ProcessKeys
        /// check each one for null first.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;

        public ZenteNor.AllPrograms.IPlusTworzenie_MPK_do_FK_FK ProgPlusTworzenie_MPK_do_FK_FK;

        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

        public ZenteNor.AllPrograms.IPlusPotwierdzenie_rozdzielnikaFK ProgPlusPotwierdzenie_rozdzielnikaFK;

        public ZenteNor.AllPrograms.ISprawdz_XTPKOpis_NowaFK ProgSprawdz_XTPKOpis_NowaFK;

        public ZenteNor.AllPrograms.IKsiegowanie_MPK_Do_FK_NowaFK ProgKsiegowanie_MPK_Do_FK_NowaFK;
        private DataPelny_plik data_v_plik_export = new DataPelny_plik();
        /// <summary>
        /// Result of the XTPK description check; it also decides whether posting runs.
        /// </summary>
        private DataTak_Nie_P data_vOKXTPKOpis = new DataTak_Nie_P();
        #endregion

        #region Constructors

        public Przekazywanie()
        {
            RegisterFields();
        }

        public Przekazywanie(Przekazanie_MPK_Do_FK  parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        #endregion

        #region DataModel

        public virtual DataPelny_plik v_plik_export
        {
            get
            {
                return data_v_plik_export;
            }
        }

        #endregion

        #region Properties

        public virtual string Formatv_nr_generacji
        {
            get
            {
                return format_v_nr_generacji;
            }
        }

        public virtual int v_nr_generacji
        {
            set
            {
                // Setting the same value again does nothing: no dirty flag and no event.
                if (this.field_v_nr_generacji != value)
                {
                    this.field_v_nr_generacji = value;
                    isDirty_v_nr_generacji = true;
                    // Handlers receive this instance and null event args.
                    if (eventUpdate_v_nr_generacji != null) eventUpdate_v_nr_generacji(this, null);                }
             }
            get
            {
                return field_v_nr_generacji;
            }
        }

        public virtual string v_nr_generacji_String
        {
            set
            {
                // The text is parsed with Language.ValInt using the same "##" format as the
                // getter.
                v_nr_generacji = Language.ValInt(value, format_v_nr_generacji, null, 0);
            }
            get
            {
                return Language.Str(v_nr_generacji, format_v_nr_generacji);
            }
        }

        public virtual DataTak_Nie_P vOKXTPKOpis
        {
            get
            {
                return data_vOKXTPKOpis;
            }
        }

        #endregion

        #region Events

        public event System.EventHandler eventUpdate_v_nr_generacji;

        #endregion

        #region DataModel
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_plik_export.Register(reflect, "v-plik export");
            // Registers the generation number by name with a getter, the event-raising setter, a
            // raw writer that bypasses dirty tracking, and a dirty-flag reader.
            reflect.Register("v-nr generacji", null, typeof(int), delegate() { return v_nr_generacji; }, delegate(object val) { v_nr_generacji = (int )val; }, delegate(object val) { field_v_nr_generacji = (int )val; }, delegate() { return isDirty_v_nr_generacji; });            data_vOKXTPKOpis.Register(reflect, "vOKXTPKOpis");
        }

        private void ResetDirty()
        {
            // Called after every row-load attempt, so the loaded state starts with all three dirty
            // flags cleared.
            v_plik_export.isDirty_Pelny_plik = false;
            isDirty_v_nr_generacji = false;
            vOKXTPKOpis.isDirty_Tak_Nie_P = false;
        }

        #endregion
        #region Public methods

        public static Przekazywanie Provide(Przekazanie_MPK_Do_FK parentControl)
        {
            return new Przekazywanie(parentControl);
        }

        private void TaskInitialize()
        {
            // The check program receives this true value as its third argument on the first pass.
            vOKXTPKOpis.Tak_Nie_P = true;
        }

        private void RowInitialize()
        {
            // Each sub-program is provided anew with this as argument and the reference is kept in
            // its field, so Terminate and CloseForm can reach it later.
            ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC>(this);
            // The key string is built by concatenating formatted years, months, plant codes, the
            // document number, the register and the FK document date as DD/MM/YYYY.
            ProgPlusiInfo_roczne_PROC.Run("AM-DOFK", Language.Str(parent.tableAMParAmorLink2.ROK, "#4") + Language.Str(parent.tableAMParAmorLink2.MIES, "#2") + Language.Str(parent.v_rok_koszty.Rok, "#4") + Language.Str(parent.v_m_c_koszty.Miesiac, "#2") + Language.Str(parent.tableAMParAmorLink2.ROK, "#4") + Language.Str(parent.tableAMParAmorLink2.MIES, "#2") + Language.Str(parent.v_rok_FK_do.Rok, "#4") + Language.Str(parent.v_m_c_FK_do.Miesiac, "2") + Language.Str(parent.v_zaklad_od.S_Kod, "#3") + Language.Str(parent.v_zaklad_do.S_Kod, "#3") + parent.v_dowod.Dowod + parent.v_rejestr + Dates.DateToString(parent.v_data_dok_fk.Data, "DD/MM/YYYY"), "", Language.Str(parent.v_rok_koszty.Rok, "#4") + Language.Str(parent.v_m_c_koszty.Miesiac, "#2") + Language.Str(parent.v_zaklad_od.S_Kod, "#3P0Z0") + Language.Str(parent.v_zaklad_do.S_Kod, "#3P0Z0"), Language.Str(parent.v_rok_FK_do.Rok, "#4") + Language.Str(parent.v_m_c_FK_do.Miesiac, "#2") + parent.v_dowod.Dowod, "D");
            ProgPlusTworzenie_MPK_do_FK_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusTworzenie_MPK_do_FK_FK>(this);
            ProgPlusTworzenie_MPK_do_FK_FK.Run(parent.v_Rok_S.Rok, parent.v_rok_koszty.Rok, parent.v_m_c_koszty.Miesiac, parent.v_zaklad_od.S_Kod, parent.v_zaklad_do.S_Kod, parent.v_SKUP, parent.v_NKUP);
            // The called program's PAR_ fields are read back into the parent, so the values it
            // returns replace the ones passed in.
            parent.v_Rok_S.Rok = ProgPlusTworzenie_MPK_do_FK_FK.PAR_Rok_S.Rok;
            parent.v_rok_koszty.Rok = ProgPlusTworzenie_MPK_do_FK_FK.PAR_Rok.Rok;
            parent.v_m_c_koszty.Miesiac = ProgPlusTworzenie_MPK_do_FK_FK.PAR_Mc.Miesiac;
            parent.v_zaklad_od.S_Kod = ProgPlusTworzenie_MPK_do_FK_FK.PAR_Zak_Od.SY_zakladu_Z;
            parent.v_zaklad_do.S_Kod = ProgPlusTworzenie_MPK_do_FK_FK.PAR_Zak_Do.SY_zakladu_Z;
            parent.v_SKUP = ProgPlusTworzenie_MPK_do_FK_FK.PAR_SKUP;
            parent.v_NKUP = ProgPlusTworzenie_MPK_do_FK_FK.PAR_NKUP;
            // Users.User(0) is upper-cased before the comparison, so any letter case of INFRA
            // matches.
            if (Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Sprawdz MPKdoFK (PrzekazanieMPKdoFK.4)");
            }
            ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
            // The step record string starts with "FKZ", repeats the cost year and month after the
            // plant codes, and uses a DD.MM.YYYY date, unlike the key in the first call.
            ProgP_Zapis_kroku_dokumentTRANS.Run("FKZ" + Language.Str(parent.v_rok_koszty.Rok, "#4") + Language.Str(parent.v_m_c_koszty.Miesiac, "#2") + Language.Str(parent.v_zaklad_od.S_Kod, "#3P0Z0") + Language.Str(parent.v_zaklad_do.S_Kod, "#3P0Z0") + Language.Str(parent.v_rok_koszty.Rok, "#4") + Language.Str(parent.v_m_c_koszty.Miesiac, "#2") + parent.v_dowod.Dowod + parent.v_rejestr + Dates.DateToString(parent.v_data_dok_fk.Data, "DD.MM.YYYY") + Language.Str(parent.v_Rok_S.Rok, "#4"));
            ProgPlusPotwierdzenie_rozdzielnikaFK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPotwierdzenie_rozdzielnikaFK>(this);
            ProgPlusPotwierdzenie_rozdzielnikaFK.Run(parent.v_rok_koszty.Rok, parent.v_m_c_koszty.Miesiac, parent.v_zaklad_od.S_Kod, parent.v_zaklad_do.S_Kod);
            // The confirmation program's year, month and plant range overwrite the parent's values
            // before the check and posting steps read them.
            parent.v_rok_koszty.Rok = ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Rok.Rok;
            parent.v_m_c_koszty.Miesiac = ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Mc.Miesiac;
            parent.v_zaklad_od.S_Kod = ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Zak_Od.SY_zakladu_Z;
            parent.v_zaklad_do.S_Kod = ProgPlusPotwierdzenie_rozdzielnikaFK.PAR_Zak_Do.SY_zakladu_Z;
            // A check program left over from an earlier run is terminated before its field is
            // replaced.
            if (ProgSprawdz_XTPKOpis_NowaFK != null) ProgSprawdz_XTPKOpis_NowaFK.Terminate();
            ProgSprawdz_XTPKOpis_NowaFK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ISprawdz_XTPKOpis_NowaFK>(this);
            // The check gets the current flag and period and returns RET_OK; the period it returns
            // replaces parent.vOkresO, which the posting call uses.
            ProgSprawdz_XTPKOpis_NowaFK.Run(parent.v_Rok_S.Rok, parent.vOkresO, vOKXTPKOpis.Tak_Nie_P);
            parent.v_Rok_S.Rok = ProgSprawdz_XTPKOpis_NowaFK.PAR_RokS.Rok;
            parent.vOkresO = ProgSprawdz_XTPKOpis_NowaFK.PAR_OkresO;
            vOKXTPKOpis.Tak_Nie_P = ProgSprawdz_XTPKOpis_NowaFK.RET_OK.Tak_Nie_P;
            // A failed check always shows a message; the wording depends on whether the user is
            // INFRA.
            if (vOKXTPKOpis.Tak_Nie_P == false)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run(Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA") ? "Brak kont w XTPK Opis, ale zaksięguję dla INFRA" : "Brak kont w XTPK Opis");
            }
            // Posting runs when the check passed, and also for INFRA when it failed; any other
            // user with a failed check gets only the message.
            if (vOKXTPKOpis.Tak_Nie_P == true || Strings.StrEquals(KMPRuntime.Auth.Users.User(0).ToUpper(), "INFRA"))
            {
                // As with the check program, an instance from an earlier run is terminated before
                // a new one is provided.
                if (ProgKsiegowanie_MPK_Do_FK_NowaFK != null) ProgKsiegowanie_MPK_Do_FK_NowaFK.Terminate();
                ProgKsiegowanie_MPK_Do_FK_NowaFK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKsiegowanie_MPK_Do_FK_NowaFK>(this);
                // Twelve parent values go in, and eleven PAR_ fields plus PAR_OkresO are copied
                // back, so the parent holds the posting program's final year, months, plants,
                // document number, register, date, text and period.
                ProgKsiegowanie_MPK_Do_FK_NowaFK.Run(parent.v_Rok_S.Rok, parent.v_rok_koszty.Rok, parent.v_m_c_koszty.Miesiac, parent.v_rok_FK_do.Rok, parent.v_m_c_FK_do.Miesiac, parent.v_zaklad_od.S_Kod, parent.v_zaklad_do.S_Kod, parent.v_dowod.Dowod, parent.v_rejestr, parent.v_data_dok_fk.Data, parent.v_tresc.Tresc, parent.vOkresO);
                parent.v_Rok_S.Rok = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_RokS.Rok;
                parent.v_rok_koszty.Rok = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Rok_AMOR.Rok;
                parent.v_m_c_koszty.Miesiac = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Mc_AMOR.Miesiac;
                parent.v_rok_FK_do.Rok = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Rok_do_FK.Rok;
                parent.v_m_c_FK_do.Miesiac = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_M_c_do_FK.Miesiac;
                parent.v_zaklad_od.S_Kod = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Zakl_od.SY_zakladu_Z;
                parent.v_zaklad_do.S_Kod = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Zakl_do.SY_zakladu_Z;
                parent.v_dowod.Dowod = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_NrDow_FK.Dowod;
                parent.v_rejestr = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Rejestr.Rejestr;
                parent.v_data_dok_fk.Data = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Data_ksieg.Data;
                parent.v_tresc.Tresc = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_Tresc.Tresc;
                parent.vOkresO = ProgKsiegowanie_MPK_Do_FK_NowaFK.PAR_OkresO;
            }
        }

        public virtual void Run()
        {
            // The control is pushed before the loop and removed after Terminate, so it spans the
            // whole pass.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Trace: RowLoadData(0) returns true only if CurrentDataRow is -1, then sets it to 0,
            // so RowLoadData(1) returns false and RowInitialize runs at most once.
            for (int r = 0; RowLoadData(r); r++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Every sub-program that was ever provided is terminated first; CloseForm is called only
        /// after all of them.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.Terminate();
            if (ProgPlusTworzenie_MPK_do_FK_FK != null) ProgPlusTworzenie_MPK_do_FK_FK.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) ProgPlusPotwierdzenie_rozdzielnikaFK.Terminate();
            if (ProgSprawdz_XTPKOpis_NowaFK != null) ProgSprawdz_XTPKOpis_NowaFK.Terminate();
            if (ProgKsiegowanie_MPK_Do_FK_NowaFK != null) ProgKsiegowanie_MPK_Do_FK_NowaFK.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Closes the form of each sub-program reference still held, in the same order as
            // Terminate.
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.CloseForm();
            if (ProgPlusTworzenie_MPK_do_FK_FK != null) ProgPlusTworzenie_MPK_do_FK_FK.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) ProgPlusPotwierdzenie_rozdzielnikaFK.CloseForm();
            if (ProgSprawdz_XTPKOpis_NowaFK != null) ProgSprawdz_XTPKOpis_NowaFK.CloseForm();
            if (ProgKsiegowanie_MPK_Do_FK_NowaFK != null) ProgKsiegowanie_MPK_Do_FK_NowaFK.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ok;
            // loadDone is always true, so once any row has been loaded, that is once
            // CurrentDataRow is no longer -1, every later call returns false with keys re-enabled.
            bool loadDone = true;
            if (executionControl.CurrentDataRow != -1) 
            {
                if (loadDone) 
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ok = DataInitialize(RowNumber);
            // Marks the row as loaded; this is what stops the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (ok)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Loads no data, so the first call always succeeds.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The key goes to each of these five sub-programs that exists, and their results are
            // ignored: the method always returns false.
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
            if (ProgPlusTworzenie_MPK_do_FK_FK != null) ProgPlusTworzenie_MPK_do_FK_FK.ProcessKeys(sendKeyBack);
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
            if (ProgPlusPotwierdzenie_rozdzielnikaFK != null) ProgPlusPotwierdzenie_rozdzielnikaFK.ProcessKeys(sendKeyBack);
            return false;
        }
        #endregion
    }

}
