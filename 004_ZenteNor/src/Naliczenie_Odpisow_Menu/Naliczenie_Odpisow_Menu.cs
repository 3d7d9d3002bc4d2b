/*
 * A modal form shows the year and month stored in the amortisation-parameter row for the current
 * year and, once the user confirms, runs the write-off posting calculation for that period. Run
 * creates the ExecutionControl and opens the dialog. InitializeForm then runs TaskInitialize to
 * fetch the year, InitDatabase to bind the two tables, and RowLoadData(0) to read the single row
 * and look up the month name. O.K. and Anuluj do not act directly: they put user-action events
 * into the keyboard buffer, and ProcessKeys dispatches them. The calculation runs in RowFinalize
 * only when vOK is set, and Terminate reaches it if the row is dirty while editing. Field setters
 * mark fields dirty and raise update events, which redraw the form through BindControls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Naliczenie_Odpisow_Menu
{
    public partial class Naliczenie_Odpisow_Menu : System.Windows.Forms.Form, ZenteNor.AllPrograms.INaliczenie_Odpisow_Menu
    {
        /// <summary>
        /// Backing object is created when the form is constructed, so this getter never returns
        /// null. Its Rok value is the year that filters tableAMParAmor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok v0_rok
        {
            get
            {
                return data_v0_rok;
            }
        }

        /// <summary>
        /// Holds the month name that RowInitialize gets for tableAMParAmorLink1.MIES.
        /// Editv_nazwa_mies_Nazwa_miesiaca shows it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies
        {
            get
            {
                return data_v_nazwa_mies;
            }
        }

        /// <summary>
        /// One-character format that Language.Str and Language.ValBool use to convert v_naliczyc to
        /// and from text.
        /// </summary>
        private const string format_v_naliczyc = "X";

        public virtual string Formatv_naliczyc
        {
            get
            {
                return format_v_naliczyc;
            }
        }

        /// <summary>
        /// Nothing is stored, marked dirty or announced when the new value equals the current one,
        /// so repeated assignments do not cause extra BindControls calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_naliczyc
        {
            get
            {
                return field_v_naliczyc;
            }

            set
            {
                if (field_v_naliczyc != value)
                {
                    field_v_naliczyc = value;
                    isDirty_v_naliczyc = true;
                    if (eventUpdate_v_naliczyc != null)
                    {
                        eventUpdate_v_naliczyc(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text view of v_naliczyc. Reads format through format_v_naliczyc, and writes parse with
        /// ValBool using false as the fallback, then go through the v_naliczyc setter so dirty
        /// tracking still applies.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_naliczyc_String
        {
            get
            {
                return Language.Str(v_naliczyc, format_v_naliczyc);
            }

            set
            {
                v_naliczyc = Language.ValBool(value, format_v_naliczyc, (string[]) null, false);
            }
        }

        /// <summary>
        /// Seven-character format that ZeroStr uses to normalise vButtonOK before it is compared
        /// and stored.
        /// </summary>
        private const string format_vButtonOK = "XXXXXXX";

        public virtual string FormatvButtonOK
        {
            get
            {
                return format_vButtonOK;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get
            {
                return field_vButtonOK;
            }

            // Both sides of the comparison use the value normalised by ZeroStr. An input that
            // normalises to the stored text is therefore treated as no change and raises no event.
            set
            {
                if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
                {
                    field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null)
                    {
                        eventUpdate_vButtonOK(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Yes/no flag. EventCustomActivationUser_Action_20 sets it from the O.K. handler program,
        /// and RowFinalize runs the calculation only while Tak_Nie_P is true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vOK
        {
            get
            {
                return data_vOK;
            }
        }

        /// <summary>
        /// Four-digit format used to convert FKOkresObrot to and from text.
        /// </summary>
        private const string format_FKOkresObrot = "####";

        public virtual string FormatFKOkresObrot
        {
            get
            {
                return format_FKOkresObrot;
            }
        }

        /// <summary>
        /// Accounting period number that RowFinalize gets for the selected year and month and then
        /// passes to the posting calculation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FKOkresObrot
        {
            get
            {
                return field_FKOkresObrot;
            }

            set
            {
                if (field_FKOkresObrot != value)
                {
                    field_FKOkresObrot = value;
                    isDirty_FKOkresObrot = true;
                    if (eventUpdate_FKOkresObrot != null)
                    {
                        eventUpdate_FKOkresObrot(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FKOkresObrot_String
        {
            get
            {
                return Language.Str(FKOkresObrot, format_FKOkresObrot);
            }

            // Parses with ValInt and falls back to 0, then assigns through the FKOkresObrot
            // setter, so dirty marking and the update event still apply.
            set
            {
                FKOkresObrot = Language.ValInt(value, format_FKOkresObrot, (string[]) null, 0);
            }
        }

        /// <summary>
        /// Created only in Run. BindControls checks it for null because update events can fire
        /// before Run.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields. It exposes the form's variables and table
        /// columns by name, with getters, setters and dirty checks.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        public bool field_v_naliczyc;
        public bool isDirty_v_naliczyc;
        public bool isDirty_vButtonOK;
        public int field_FKOkresObrot;
        public bool isDirty_FKOkresObrot;
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Data sources stay null until InitDatabase, and Terminate sets them back to null. Every
        /// loader checks for null, so a load before InitDatabase leaves the table objects
        /// unchanged.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableAMParAmor;
        private KMPRuntime.Database.DataEngine DataSource14tablePK_OdpisWart;
        public RalsaDex.TableAMParAmor tableAMParAmorLink1 = new RalsaDex.TableAMParAmor();
        public RalsaDex.TablePK_OdpisWart tablePK_OdpisWartLink14 = new RalsaDex.TablePK_OdpisWart();
        private RalsaDex.DataRok data_v0_rok = new RalsaDex.DataRok();
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mies = new RalsaDex.DataNazwa_miesiaca();
        public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
        private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// Helper programs are created on first use through ClassRepository and stay null until
        /// then. ProcessKeys, Terminate and CloseForm each skip the ones that are still null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public ZenteNor.AllPrograms.IPodaj_okresO_dla_daty_NFK ProgPodaj_okresO_dla_daty_NFK;
        public ZenteNor.AllPrograms.INaliczenieOdpisow ProgNaliczenieOdpisow;
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        /// <summary>
        /// Raised by the property setters only when a value really changes. RegisterUpdateHandlers
        /// connects all three to BindControls.
        /// </summary>
        public event System.EventHandler eventUpdate_v_naliczyc;
        public event System.EventHandler eventUpdate_vButtonOK;
        public event System.EventHandler eventUpdate_FKOkresObrot;

        /// <summary>
        /// InitializeComponent must come before RegisterFields so the controls exist. Neither
        /// constructor creates executionControl; Run does that.
        /// </summary>
        public Naliczenie_Odpisow_Menu()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Parent is stored before RegisterFields, so it is already set when the FieldStack is
        /// built from this form.
        /// </summary>
        public Naliczenie_Odpisow_Menu(object parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Handles a change of the year. It reloads the matching parameter row and redraws. It does
        /// nothing useful until InitDatabase has created the data source.
        /// </summary>
        private void Update_v0_rok(object sender, EventArgs e)
        {
            LoadTableRow1tableAMParAmor();
            BindControls();
        }

        /// <summary>
        /// Reads the first row whose period equals v0_rok.Rok. The same value goes into both the
        /// Min and Max query parameters, though the filter set in InitDatabase uses only
        /// Okres_obrotMin. With no matching row, the identity is reset and Okres_obrot, ROK and
        /// MIES are set to 0, so the form shows month 0 and year 0.
        /// </summary>
        private void LoadTableRow1tableAMParAmor()
        {
            if (DataSource1tableAMParAmor != null)
            {
                DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink1.PrepareOkres_obrot((decimal) v0_rok.Rok));
                DataSource1tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink1.PrepareOkres_obrot((decimal) v0_rok.Rok));
                DataSource1tableAMParAmor.ReinitSource();
            }
            if (DataSource1tableAMParAmor != null)
            {
                if (DataSource1tableAMParAmor.HasRow(0))
                {
                    DataRowView rowsource1 = DataSource1tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink1.ReadIdentity(rowsource1);
                    tableAMParAmorLink1.ReadOkres_obrot(rowsource1);
                    tableAMParAmorLink1.ReadROK(rowsource1);
                    tableAMParAmorLink1.ReadMIES(rowsource1);
                }
                else
                {
                    tableAMParAmorLink1.ResetIdentity();
                    tableAMParAmorLink1.Okres_obrot = 0L;
                    tableAMParAmorLink1.ROK = 0L;
                    tableAMParAmorLink1.MIES = 0L;
                }
            }
        }

        /// <summary>
        /// Each subscription here has a matching removal in UnregisterUpdateHandlers. The two lists
        /// must be kept in step, because DataInitialize removes and re-adds them on every load, and
        /// a missing removal would leave an extra BindControls call on each reload.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            v0_rok.eventUpdate_Rok += new System.EventHandler(Update_v0_rok);
            tableAMParAmorLink1.eventUpdate_Okres_obrot += new System.EventHandler(BindControls);
            tableAMParAmorLink1.eventUpdate_ROK += new System.EventHandler(BindControls);
            tableAMParAmorLink1.eventUpdate_MIES += new System.EventHandler(BindControls);
            v_nazwa_mies.eventUpdate_Nazwa_miesiaca += new System.EventHandler(BindControls);
            eventUpdate_v_naliczyc += new System.EventHandler(BindControls);
            eventUpdate_vButtonOK += new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.eventUpdate_Przedmiot += new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.StrKonta.eventUpdate_Strona_Ksiegowa += new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.eventUpdate_DodKlucz += new System.EventHandler(BindControls);
            eventUpdate_FKOkresObrot += new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Removes the same delegates that RegisterUpdateHandlers added, in the same order.
        /// DataInitialize calls it so that the values assigned during a load do not trigger
        /// Update_v0_rok or BindControls partway through.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            v0_rok.eventUpdate_Rok -= new System.EventHandler(Update_v0_rok);
            tableAMParAmorLink1.eventUpdate_Okres_obrot -= new System.EventHandler(BindControls);
            tableAMParAmorLink1.eventUpdate_ROK -= new System.EventHandler(BindControls);
            tableAMParAmorLink1.eventUpdate_MIES -= new System.EventHandler(BindControls);
            v_nazwa_mies.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(BindControls);
            eventUpdate_v_naliczyc -= new System.EventHandler(BindControls);
            eventUpdate_vButtonOK -= new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.eventUpdate_Przedmiot -= new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.StrKonta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler(BindControls);
            tablePK_OdpisWartLink14.eventUpdate_DodKlucz -= new System.EventHandler(BindControls);
            eventUpdate_FKOkresObrot -= new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Each form variable is registered under its display name with four delegates: a getter, a
        /// setter through the property, a raw setter that writes the backing field without dirty
        /// marking or events, and a dirty check.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            data_v0_rok.Register(reflect, "v0-rok");
            tableAMParAmorLink1.RegisterOkres_obrot(reflect);
            tableAMParAmorLink1.RegisterROK(reflect);
            tableAMParAmorLink1.RegisterMIES(reflect);
            data_v_nazwa_mies.Register(reflect, "v-nazwa mies");
            reflect.Register("v-naliczyc?", null, typeof(bool), delegate() { return this.v_naliczyc; }, delegate(object val) { this.v_naliczyc = (bool) val; }, delegate(object val) { this.field_v_naliczyc = (bool) val; }, delegate() { return this.isDirty_v_naliczyc; });
            reflect.Register("vButtonOK", null, typeof(string), delegate() { return this.vButtonOK; }, delegate(object val) { this.vButtonOK = (string) val; }, delegate(object val) { this.field_vButtonOK = (string) val; }, delegate() { return this.isDirty_vButtonOK; });
            data_vOK.Register(reflect, "vOK");
            tablePK_OdpisWartLink14.RegisterRok(reflect);
            tablePK_OdpisWartLink14.RegisterMies(reflect);
            tablePK_OdpisWartLink14.RegisterPrzedmiot(reflect);
            tablePK_OdpisWartLink14.RegisterStrKonta(reflect);
            tablePK_OdpisWartLink14.RegisterDodKlucz(reflect);
            reflect.Register("FKOkresObrot", null, typeof(int), delegate() { return this.FKOkresObrot; }, delegate(object val) { this.FKOkresObrot = (int) val; }, delegate(object val) { this.field_FKOkresObrot = (int) val; }, delegate() { return this.isDirty_FKOkresObrot; });
        }

        /// <summary>
        /// RowLoadData calls this after loading, so values that come from the database or from
        /// defaults do not count as user changes.
        /// </summary>
        private void ResetDirty()
        {
            v0_rok.isDirty_Rok = false;
            v_nazwa_mies.isDirty_Nazwa_miesiaca = false;
            isDirty_v_naliczyc = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            isDirty_FKOkresObrot = false;
            tableAMParAmorLink1.ResetDirty();
            tablePK_OdpisWartLink14.ResetDirty();
        }

        /// <summary>
        /// Returns true if any form variable or either table link reports a change since the last
        /// ResetDirty. Terminate and RowLoadData use it to decide whether RowFinalize runs.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || v0_rok.isDirty_Rok;
            isDirty = isDirty || v_nazwa_mies.isDirty_Nazwa_miesiaca;
            isDirty = isDirty || isDirty_v_naliczyc;
            isDirty = isDirty || isDirty_vButtonOK;
            isDirty = isDirty || vOK.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_FKOkresObrot;
            isDirty = isDirty || tableAMParAmorLink1.IsDirty();
            isDirty = isDirty || tablePK_OdpisWartLink14.IsDirty();
            return isDirty;
        }

        /// <summary>
        /// Factory that the program repository can call. It only runs the parent constructor, so
        /// Run still has to be called to show the form.
        /// </summary>
        public static Naliczenie_Odpisow_Menu Provide(object parentControl)
        {
            Naliczenie_Odpisow_Menu result = new Naliczenie_Odpisow_Menu(parentControl);
            return result;
        }

        /// <summary>
        /// Binding is turned off for the whole startup sequence. When the year is assigned, the
        /// update events then reach BindControls but return early. Update_v0_rok also finds no data
        /// source yet, because InitDatabase runs after this method.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            ProcessKeys(true);
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
            // The year goes to the helper program, and the year it returns replaces v0_rok.Rok.
            // The data load that follows depends on this value.
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Guarded by IsActive. Terminate calls it once, sets IsActive false afterwards, and a
        /// second call then does nothing, so the STOP program runs at most once per activation.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
            ProcessKeys(true);
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clears FinalizeRecord so RowFinalize can run again for the newly loaded row. The month
        /// lookup takes the month number and current name, writes the number back into MIES and
        /// stores the returned name in v_nazwa_mies.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((int) tableAMParAmorLink1.MIES, v_nazwa_mies.Nazwa_miesiaca, true);
            tableAMParAmorLink1.MIES = (long) ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Hides the off-screen marker control. PerformGUI shows it again at the end of a
            // record.
            recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this method run at most once per row. It is set before any work, so
        /// RowFinalize calls made from inside the helper programs or from ProcessKeys return at
        /// once.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // The period lookup and the calculation run only after the O.K. path has set vOK to
            // true. Otherwise only the table writes below happen.
            if (vOK.Tak_Nie_P)
            {
                ProgPodaj_okresO_dla_daty_NFK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPodaj_okresO_dla_daty_NFK>(this);
                // Builds a date with Dates.Add from a zero-tick DateTime, the year from v0_rok,
                // the month from tableAMParAmorLink1.MIES and 1, then asks for the accounting
                // period of that date. The current FKOkresObrot is passed in, and the returned
                // value replaces it.
                ProgPodaj_okresO_dla_daty_NFK.Run(Dates.Add(new System.DateTime(0L), v0_rok.Rok, (int) tableAMParAmorLink1.MIES, 1), FKOkresObrot);
                FKOkresObrot = ProgPodaj_okresO_dla_daty_NFK.RET_OkresO;
                ProcessKeys(true);
                ProgNaliczenieOdpisow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INaliczenieOdpisow>(this);
                // The calculation takes the year and month from the loaded parameter row (ROK and
                // MIES) and the period found above. Its result goes back into vOK.
                ProgNaliczenieOdpisow.Run((int) tableAMParAmorLink1.ROK, (int) tableAMParAmorLink1.MIES, FKOkresObrot, vOK.Tak_Nie_P);
                vOK.Tak_Nie_P = ProgNaliczenieOdpisow.RET_OK;
                ProcessKeys(true);
            }
            ProcessKeys(true);
            // Both tables are written in update mode and again in create mode; no other mode
            // writes them.
            if (executionControl.IsUpdateMode)
            {
                tableAMParAmorLink1.Update();
                tablePK_OdpisWartLink14.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMParAmorLink1.Update();
                tablePK_OdpisWartLink14.Update();
            }
        }

        /// <summary>
        /// Runs when the EventUserAction20 key comes out of the buffer, which ButtonO_K__Click puts
        /// there. The helper takes the current vOK flag and returns the new one.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs when the EventUserAction19 key comes out of the buffer, which ButtonAnuluj_Click
        /// puts there. It hands the Esc key to the key-press helper program.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            tableAMParAmorLink1.SetFields("[Okres_obrot.],ROK,MIES");
            tableAMParAmorLink1.CreateTable();
            tableAMParAmorLink1.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink1.SetOrder(tableAMParAmorLink1.GetKey(1, true));
            DataSource1tableAMParAmor = tableAMParAmorLink1.GetSource();
            tablePK_OdpisWartLink14.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
            tablePK_OdpisWartLink14.CreateTable();
            tablePK_OdpisWartLink14.SetWhereFilter("");
            tablePK_OdpisWartLink14.SetOrder(tablePK_OdpisWartLink14.GetKey(1, true));
            DataSource14tablePK_OdpisWart = tablePK_OdpisWartLink14.GetSource();
        }

        /// <summary>
        /// Order matters here. The flow callback, the init method and the terminate method must be
        /// set, and the handlers registered, before ShowDialog, because showing the dialog drives
        /// InitializeForm and the rest of the lifecycle.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// The IsTerminating flag stops re-entry, since CloseForm can close the form and OnClosed
        /// calls Terminate again. A dirty row being edited is finalised first, then the STOP
        /// program runs. After that the helpers are ended, handlers removed, the form closed, and
        /// the data sources and identities cleared.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing)
            {
                if (IsDirty())
                {
                    RowFinalize();
                }
            }
            TaskFinalize();
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPodaj_okresO_dla_daty_NFK != null)
            {
                ProgPodaj_okresO_dla_daty_NFK.Terminate();
            }
            if (ProgNaliczenieOdpisow != null)
            {
                ProgNaliczenieOdpisow.Terminate();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource1tableAMParAmor = null;
            tableAMParAmorLink1.ResetIdentity();
            DataSource14tablePK_OdpisWart = null;
            tablePK_OdpisWartLink14.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
        /// that is already closing.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes every helper program that was created. It closes this form only when it is still
        /// visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPodaj_okresO_dla_daty_NFK != null)
            {
                ProgPodaj_okresO_dla_daty_NFK.CloseForm();
            }
            if (ProgNaliczenieOdpisow != null)
            {
                ProgNaliczenieOdpisow.CloseForm();
            }
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        /// <summary>
        /// A click on the form background moves focus back to the control that the execution flow
        /// treats as current, but only while the task is active.
        /// </summary>
        private void Naliczenie_Odpisow_Menu_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Keys are disabled for the duration of the load. When editing with unsaved changes and a
        /// row already current, the row is finalised first. Because endLoad is always true, any
        /// call made while CurrentDataRow is not -1 returns false without loading. Callers then
        /// call Terminate. So only the first call, with no current row, reads data.
        /// </summary>
        public virtual bool RowLoadData(System.Int32 RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            bool result;
            bool endLoad = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (endLoad)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize assigns values, so the form is redrawn once
            // afterwards rather than on every field.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // On success the order is: redraw, clear dirty flags, enable keys, run RowInitialize
            // (month-name lookup), then redraw again to show the name. Clearing dirty before
            // RowInitialize means the month-name change counts as dirty.
            if (result)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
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
        /// Always returns true, even when neither table has a matching row; in that case the fields
        /// get zeros or empty strings. Handlers are removed at the start and added back at the end,
        /// and the code between must not return early, or the form would stay without update
        /// handlers.
        /// </summary>
        private bool DataInitialize(System.Int32 RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMParAmorLink1.ResetIdentity();
            tablePK_OdpisWartLink14.ResetIdentity();
            if (DataSource1tableAMParAmor != null)
            {
                DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink1.PrepareOkres_obrot((decimal) v0_rok.Rok));
                DataSource1tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink1.PrepareOkres_obrot((decimal) v0_rok.Rok));
                DataSource1tableAMParAmor.ReinitSource();
            }
            if (DataSource1tableAMParAmor != null)
            {
                if (DataSource1tableAMParAmor.HasRow(0))
                {
                    DataRowView rowsource1 = DataSource1tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink1.ReadIdentity(rowsource1);
                    tableAMParAmorLink1.ReadOkres_obrot(rowsource1);
                    tableAMParAmorLink1.ReadROK(rowsource1);
                    tableAMParAmorLink1.ReadMIES(rowsource1);
                }
                else
                {
                    tableAMParAmorLink1.ResetIdentity();
                    tableAMParAmorLink1.Okres_obrot = 0L;
                    tableAMParAmorLink1.ROK = 0L;
                    tableAMParAmorLink1.MIES = 0L;
                }
            }
            // PK_OdpisWart has no query parameters, so it is reloaded as is. Without a row, the
            // year and month become 0 and the text key parts become empty strings.
            if (DataSource14tablePK_OdpisWart != null)
            {
                DataSource14tablePK_OdpisWart.ReinitSource();
            }
            if (DataSource14tablePK_OdpisWart != null)
            {
                if (DataSource14tablePK_OdpisWart.HasRow(0))
                {
                    DataRowView rowsource14 = DataSource14tablePK_OdpisWart.ReadRow(0);
                    tablePK_OdpisWartLink14.ReadIdentity(rowsource14);
                    tablePK_OdpisWartLink14.ReadRok(rowsource14);
                    tablePK_OdpisWartLink14.ReadMies(rowsource14);
                    tablePK_OdpisWartLink14.ReadPrzedmiot(rowsource14);
                    tablePK_OdpisWartLink14.ReadStrKonta(rowsource14);
                    tablePK_OdpisWartLink14.ReadDodKlucz(rowsource14);
                }
                else
                {
                    tablePK_OdpisWartLink14.ResetIdentity();
                    tablePK_OdpisWartLink14.Rok.Rok = 0;
                    tablePK_OdpisWartLink14.Mies.Miesiac = 0;
                    tablePK_OdpisWartLink14.Przedmiot = "";
                    tablePK_OdpisWartLink14.StrKonta.Strona_Ksiegowa = "";
                    tablePK_OdpisWartLink14.DodKlucz = "";
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Helper programs drain their own key buffers first. Then one key is taken from this
        /// form's buffer and matched in turn against user actions 20 and 19, the main program,
        /// close, cancel, exit, refresh, previous field and next field. Each match clears nextKey,
        /// so a key that was handled is not sent back. A key that is left over goes through the
        /// global handler and, if sendKeyBack is set, back to Windows. The method then calls itself
        /// to take the next key. It stops when the buffer is empty, when keys cannot be accepted,
        /// or when focus has moved.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
                {
                    ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusDaj_Rok_ZENREREX != null)
                {
                    ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
                {
                    ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
                {
                    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
                }
                if (ProgPodaj_okresO_dla_daty_NFK != null)
                {
                    ProgPodaj_okresO_dla_daty_NFK.ProcessKeys(sendKeyBack);
                }
                if (ProgNaliczenieOdpisow != null)
                {
                    ProgNaliczenieOdpisow.ProcessKeys(sendKeyBack);
                }
                if (ProgNacisnietoButtonOK != null)
                {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null)
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                // When the flow cannot accept keys for this form, the buffer is cleared. Queued
                // keys are dropped rather than held for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // The buffer is checked before a key is removed, so an empty buffer ends the
                // recursion without consuming anything.
                string nextKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(nextKey))
                {
                    return false;
                }
                nextKey = Keyboard.PoolKeyBuffer();
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    nextKey = null;
                }
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(nextKey, this))
                {
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventClose))
                {
                    Terminate();
                    nextKey = null;
                }
                // Cancel and refresh both rebuild the data sources and reload row 0. With a row
                // already current, RowLoadData returns false, so these branches then call
                // Terminate.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventExit))
                {
                    Terminate();
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    nextKey = null;
                }
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    nextKey = null;
                }
                // Moves focus forward when the active control does not use the key itself. It
                // returns true only when focus moved and sendKeyBack is false, which tells
                // ProcessCmdKey the key was consumed.
                if (Keyboard.IsEventKey(nextKey, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
                    {
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    nextKey = null;
                }
                nextKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(nextKey);
                if (sendKeyBack && nextKey != null)
                {
                    Keyboard.SendKeys(nextKey);
                }
            }
            finally
            {
                // Keys are re-enabled on every exit from the try block, including the early
                // returns and any exception, so a failed dispatch cannot leave the form ignoring
                // keys.
                executionControl.DisableKeys = false;
            }
            // Recursion instead of a loop. Each level handles one buffered key, and the result of
            // the deeper call is dropped, so this path always returns false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Called by ExecutionControl when the dialog starts. A false result from RowLoadData ends
        /// the task only after the flow has run and the controls have been drawn once.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            bool BRow;
            BRow = true;
            InitDatabase();
            BRow = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!BRow)
            {
                Terminate();
            }
        }

        private void Naliczenie_Odpisow_Menu_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback that the execution control calls with a tab index. Index 12, one past the
        /// O.K. button, flushes pending keys. Index 24, the off-screen finalize marker, ends the
        /// record: it shows the init marker, moves focus, and asks for the next row. RowLoadData
        /// refuses that request once a row is loaded, so Terminate follows.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == (ButtonO_K_.TabIndex + 1))
            {
                ProcessKeys(true);
            }
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// Puts the pressed key into the runtime buffer and processes it without sending unhandled
        /// keys back.
        /// </summary>
        private void Naliczenie_Odpisow_Menu_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper, so update events can be subscribed to the parameterless
        /// BindControls.
        /// </summary>
        public virtual void BindControls(System.Object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing until Run has created executionControl and while BindControls is switched
        /// off during loads. Editors become read-only in select mode. The SetIfDifferent calls
        /// change only controls whose value differs. With vButtonOK empty, Language.Str falls back
        /// to the "&amp;O.K." caption.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            this.ControlBox = false;
            EdittableAMParAmorLink1_MIES.ReadOnly = executionControl.IsSelectMode;
            decimal elemEdittableAMParAmorLink1_MIES = (decimal) tableAMParAmorLink1.MIES;
            EdittableAMParAmorLink1_MIES.SetValueIfDifferent(elemEdittableAMParAmorLink1_MIES);
            Editv_nazwa_mies_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string elemv_nazwa_mies_Nazwa_miesiaca = v_nazwa_mies.Nazwa_miesiaca;
            Editv_nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(elemv_nazwa_mies_Nazwa_miesiaca);
            EdittableAMParAmorLink1_ROK.ReadOnly = executionControl.IsSelectMode;
            decimal elemEdittableAMParAmorLink1_ROK = (decimal) tableAMParAmorLink1.ROK;
            EdittableAMParAmorLink1_ROK.SetValueIfDifferent(elemEdittableAMParAmorLink1_ROK);
            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// The Enter handlers record the control as current and clear the status line only when
        /// focus really moved to a different control.
        /// </summary>
        private void EdittableAMParAmorLink1_MIES_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The value is written back only when binding is on and the editor is enabled, editable
        /// and changed by the user. The designer creates this editor disabled, so normally only the
        /// flow step below runs.
        /// </summary>
        private void EdittableAMParAmorLink1_MIES_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EdittableAMParAmorLink1_MIES.Enabled) && !EdittableAMParAmorLink1_MIES.ReadOnly && EdittableAMParAmorLink1_MIES.IsUserModified)
            {
                tableAMParAmorLink1.MIES = (long) EdittableAMParAmorLink1_MIES.Value;
            }
            executionControl.PreviousControl = EdittableAMParAmorLink1_MIES;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void Editv_nazwa_mies_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Editv_nazwa_mies_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && Editv_nazwa_mies_Nazwa_miesiaca.Enabled) && !Editv_nazwa_mies_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mies_Nazwa_miesiaca.IsUserModified)
            {
                // The typed text is resolved with FindRangedText against the current month name
                // and its allowed range. The result is written to the variable and to the editor,
                // so both show the same text.
                string originalText = Common.FindRangedText(Editv_nazwa_mies_Nazwa_miesiaca.Text, v_nazwa_mies.Nazwa_miesiaca, v_nazwa_mies.range_Nazwa_miesiaca);
                v_nazwa_mies.Nazwa_miesiaca = originalText;
                Editv_nazwa_mies_Nazwa_miesiaca.Text = originalText;
            }
            executionControl.PreviousControl = Editv_nazwa_mies_Nazwa_miesiaca;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMParAmorLink1_ROK_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableAMParAmorLink1_ROK_Validated(System.Object sender, System.EventArgs e)
        {
            if ((executionControl.BindControls && EdittableAMParAmorLink1_ROK.Enabled) && !EdittableAMParAmorLink1_ROK.ReadOnly && EdittableAMParAmorLink1_ROK.IsUserModified)
            {
                tableAMParAmorLink1.ROK = (long) EdittableAMParAmorLink1_ROK.Value;
            }
            executionControl.PreviousControl = EdittableAMParAmorLink1_ROK;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Clicks are ignored unless the Enter handler has already made this button the current
        /// control. The button then acts through the buffered action-20 event, not by calling the
        /// handler directly.
        /// </summary>
        private void ButtonO_K__Click(System.Object sender, System.EventArgs e)
        {
            if ((object) executionControl.CurrentControl != sender)
            {
                return;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        private void ButtonAnuluj_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonAnuluj_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus returns to the previously visited control, and the flow is set to re-enter there
        /// before the action-19 (cancel) event is queued and processed.
        /// </summary>
        private void ButtonAnuluj_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow only when the marker control was not already the previous control, so
        /// validating it twice in a row does not run the flow twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if ((executionControl.PreviousControl != ((Control) sender)))
            {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Command keys go into the runtime buffer and are handled by ProcessKeys without being
        /// sent back. Only a key that ProcessKeys reports as consumed, or one flagged to be
        /// ignored, stops the default Windows Forms handling from taking the usual path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
