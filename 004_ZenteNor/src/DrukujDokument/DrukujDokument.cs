/*
 * Drives one pass of a document-printing program: it sets the year, document group and number,
 * loads the matching amortisation-parameter row, fills print defaults and then starts a Dokument
 * sub-task. Run attaches the year-change handler, pushes an ExecutionControl onto FormStack, sets
 * a default year, opens the data source and then loops through RowLoadData and RowInitialize.
 * RowLoadData stops the loop once ExecutionControl.CurrentDataRow is no longer -1, and it sets
 * that value on its first load, so the loop body runs at most once. Every field is also registered
 * in a FieldStack so the runtime can read, write, reset and dirty-check it by name. Terminate and
 * CloseForm pass shutdown on to whichever child programs were created.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.DrukujDokument
{
    public class DrukujDokument : ZenteNor.AllPrograms.IDrukujDokument
    {
        /// <summary>
        /// Created anew on each Run and pushed onto FormStack for the length of the loop;
        /// RowLoadData and the create/update/delete checks read it.
        /// </summary>
        public ExecutionControl executionControl;
        #region "Fields"
        /// <summary>
        /// Dirty flags are raised by the property setters only on a real change, and ResetDirty
        /// clears them after each row load.
        /// </summary>
        public bool isDirty_v_SyWydr;
        private const string format_v_SyWydr = "XXXXXXXXXX";

        public bool field_v_ESC;
        public bool isDirty_v_ESC;
        private const string format_v_ESC = "X";

        public bool isDirty_v_operator;
        private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public bool isDirty_vTekstOpisu;
        private const string format_vTekstOpisu = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";


        #endregion "Fields"
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get
            {
                return data_PAR_Rok_S;
            }

        }

        public virtual RalsaDex.DataSY_dokumentu_Z PAR_GrNum
        {
            get
            {
                return data_PAR_GrNum;
            }

        }

        public virtual RalsaDex.DataNR_dokumentu PAR_NrDok
        {
            get
            {
                return data_PAR_NrDok;
            }

        }

        public virtual string Formatv_SyWydr
        {
            get
            {
                return DrukujDokument.format_v_SyWydr;
            }
        }
        /// <summary>
        /// The setter normalises the value through Language.ZeroStr with this field's format and
        /// compares the normalised form, so assigning a value that normalises to the current one
        /// neither marks it dirty nor raises eventUpdate_v_SyWydr.
        /// </summary>
        public virtual string v_SyWydr
        {
            get
            {
                return field_v_SyWydr;
            }
            set
            {
                if (field_v_SyWydr != Language.ZeroStr(value, DrukujDokument.format_v_SyWydr))
                {
                    field_v_SyWydr = Language.ZeroStr(value, DrukujDokument.format_v_SyWydr);
                    isDirty_v_SyWydr = true;
                    if (eventUpdate_v_SyWydr != null)
                    {
                        eventUpdate_v_SyWydr(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_ESC
        {
            get
            {
                return DrukujDokument.format_v_ESC;
            }
        }
        public virtual bool v_ESC
        {
            get
            {
                return field_v_ESC;
            }
            set
            {
                if (field_v_ESC != value)
                {
                    field_v_ESC = value;
                    isDirty_v_ESC = true;
                    if (eventUpdate_v_ESC != null)
                    {
                        eventUpdate_v_ESC(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view of v_ESC, converted both ways with the single-character format; assigning
        /// through it goes via v_ESC, so the dirty flag and event still apply.
        /// </summary>
        public virtual string v_ESC_String
        {
            get
            {
                return Language.Str(v_ESC, DrukujDokument.format_v_ESC);
            }
            set
            {
                v_ESC = Language.ValBool(value, DrukujDokument.format_v_ESC);
            }
        }

        public virtual RalsaDex.DataLinia_wydruku v_N1
        {
            get
            {
                return data_v_N1;
            }

        }

        public virtual RalsaDex.DataLinia_wydruku v_N2
        {
            get
            {
                return data_v_N2;
            }

        }

        public virtual RalsaDex.DataLinia_wydruku v_N3
        {
            get
            {
                return data_v_N3;
            }

        }

        public virtual RalsaDex.DataLinia_wydruku v_N4
        {
            get
            {
                return data_v_N4;
            }

        }

        public virtual RalsaDex.DataLinia_wydruku v_N5
        {
            get
            {
                return data_v_N5;
            }

        }

        public virtual RalsaDex.DataLinia_wydruku v_N6
        {
            get
            {
                return data_v_N6;
            }

        }

        public virtual string Formatv_operator
        {
            get
            {
                return DrukujDokument.format_v_operator;
            }
        }
        public virtual string v_operator
        {
            get
            {
                return field_v_operator;
            }
            set
            {
                if (field_v_operator != Language.ZeroStr(value, DrukujDokument.format_v_operator))
                {
                    field_v_operator = Language.ZeroStr(value, DrukujDokument.format_v_operator);
                    isDirty_v_operator = true;
                    if (eventUpdate_v_operator != null)
                    {
                        eventUpdate_v_operator(this, null);
                    }
                }
            }
        }

        public virtual RalsaDex.DataTak_Nie_P v_DrukMPK
        {
            get
            {
                return data_v_DrukMPK;
            }

        }

        public virtual string FormatvTekstOpisu
        {
            get
            {
                return DrukujDokument.format_vTekstOpisu;
            }
        }
        public virtual string vTekstOpisu
        {
            get
            {
                return field_vTekstOpisu;
            }
            set
            {
                if (field_vTekstOpisu != Language.ZeroStr(value, DrukujDokument.format_vTekstOpisu))
                {
                    field_vTekstOpisu = Language.ZeroStr(value, DrukujDokument.format_vTekstOpisu);
                    isDirty_vTekstOpisu = true;
                    if (eventUpdate_vTekstOpisu != null)
                    {
                        eventUpdate_vTekstOpisu(this, null);
                    }
                }
            }
        }


        // Event support for each field. The change event is activated when
        // the value has been changed.
        public event EventHandler eventUpdate_v_SyWydr;
        public event EventHandler eventUpdate_v_ESC;
        public event EventHandler eventUpdate_v_operator;
        public event EventHandler eventUpdate_vTekstOpisu;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();

        private RalsaDex.DataSY_dokumentu_Z data_PAR_GrNum = new RalsaDex.DataSY_dokumentu_Z();

        private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
        #region "Fields"
        /// <summary>
        /// Starts as the normalised form of an empty string, so the first real assignment compares
        /// against that value, not against null.
        /// </summary>
        public string field_v_SyWydr = Language.ZeroStr("", format_v_SyWydr);
        private RalsaDex.DataLinia_wydruku data_v_N1 = new RalsaDex.DataLinia_wydruku();

        private RalsaDex.DataLinia_wydruku data_v_N2 = new RalsaDex.DataLinia_wydruku();

        private RalsaDex.DataLinia_wydruku data_v_N3 = new RalsaDex.DataLinia_wydruku();

        private RalsaDex.DataLinia_wydruku data_v_N4 = new RalsaDex.DataLinia_wydruku();

        private RalsaDex.DataLinia_wydruku data_v_N5 = new RalsaDex.DataLinia_wydruku();

        private RalsaDex.DataLinia_wydruku data_v_N6 = new RalsaDex.DataLinia_wydruku();
        public string field_v_operator = Language.ZeroStr("", format_v_operator);
        private RalsaDex.DataTak_Nie_P data_v_DrukMPK = new RalsaDex.DataTak_Nie_P();
        public string field_vTekstOpisu = Language.ZeroStr("", format_vTekstOpisu);
        #endregion "Fields"
        /// <summary>
        /// Name-keyed accessor table filled by RegisterFields; each entry has a getter, a setter, a
        /// reset and a dirty check.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Set by the one-argument constructor and Provide, and left unset by the parameterless
        /// constructor.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        public DrukujDokument()
        {
            RegisterFields();
        }

        public DrukujDokument(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Raised by PAR_Rok_S when the year changes, so the parameter row is re-read for the new
        /// year.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, EventArgs e)
        {
            LoadTableRow4tableAMParAmor();
        }
        #region "Updating related tables"
        /// <summary>
        /// Re-queries the parameter table with the current year as both the Min and the Max period
        /// parameter, then copies row 0 into tableAMParAmorLink4. When no row matches, it clears
        /// the identity and sets the period to 0 and the pattern to "", so stale values from an
        /// earlier year do not survive.
        /// </summary>
        private void LoadTableRow4tableAMParAmor()
        {
            // Does nothing while the source is null, which is the case before InitDatabase and
            // after Terminate; a year change during TaskInitialize therefore queries nothing.
            if (DataSource4tableAMParAmor != null)
            {
                DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(PAR_Rok_S.Rok));
                DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(PAR_Rok_S.Rok));
                DataSource4tableAMParAmor.ReinitSource();
            }
            if (DataSource4tableAMParAmor != null)
            {
                // Only the first row is used; any further matching rows are ignored.
                if (DataSource4tableAMParAmor.HasRow(0))
                {
                    System.Data.DataRowView DataTableView4tableAMParAmor = DataSource4tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink4.ReadIdentity(DataTableView4tableAMParAmor);
                    tableAMParAmorLink4.ReadOkres_obrot(DataTableView4tableAMParAmor);
                    tableAMParAmorLink4.ReadWzorNrInw(DataTableView4tableAMParAmor);

                }
                else
                {
                    tableAMParAmorLink4.ResetIdentity();
                    tableAMParAmorLink4.Okres_obrot = 0;
                    tableAMParAmorLink4.WzorNrInw = "";
                }
            }
        }
        #endregion "Updating related tables"
        public RalsaDex.TableAMParAmor tableAMParAmorLink4 = new RalsaDex.TableAMParAmor();

        private DataEngine DataSource4tableAMParAmor;

        public Dokument TaskDokument;

        /// <summary>
        /// Register and Unregister must stay paired: DataInitialize and Terminate detach the
        /// handler, and re-adding it without detaching would make each year change reload the row
        /// twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
        }

        private void UnregisterUpdateHandlers()
        {
            PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
        }

        /// <summary>
        /// Builds the FieldStack once per instance from the constructor; the names given here are
        /// the keys the runtime uses to address each field.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_GrNum.Register(reflect, "PAR GrNum");
            data_PAR_NrDok.Register(reflect, "PAR NrDok");
            tableAMParAmorLink4.RegisterOkres_obrot(reflect);
            tableAMParAmorLink4.RegisterWzorNrInw(reflect);
            reflect.Register("v-SyWydr", null, typeof(string), /* getValue */() =>
            {
                return v_SyWydr;
            }, /* setValue */(val) =>
            {
                v_SyWydr = (string)val;
            }, /* ResetValue */(val) =>
            {
                field_v_SyWydr = (string)val;
            }, () =>
            {
                return isDirty_v_SyWydr;
            });

            reflect.Register("v-ESC", null, typeof(bool), /* getValue */() =>
            {
                return v_ESC;
            }, /* setValue */(val) =>
            {
                v_ESC = (bool)val;
            }, /* ResetValue */(val) =>
            {
                field_v_ESC = (bool)val;
            }, () =>
            {
                return isDirty_v_ESC;
            });

            data_v_N1.Register(reflect, "v-N1");
            data_v_N2.Register(reflect, "v-N2");
            data_v_N3.Register(reflect, "v-N3");
            data_v_N4.Register(reflect, "v-N4");
            data_v_N5.Register(reflect, "v-N5");
            data_v_N6.Register(reflect, "v-N6");
            reflect.Register("v-operator", null, typeof(string), /* getValue */() =>
            {
                return v_operator;
            }, /* setValue */(val) =>
            {
                v_operator = (string)val;
            }, /* ResetValue */(val) =>
            {
                field_v_operator = (string)val;
            }, () =>
            {
                return isDirty_v_operator;
            });

            data_v_DrukMPK.Register(reflect, "v-DrukMPK");
            reflect.Register("vTekstOpisu", null, typeof(string), /* getValue */() =>
            {
                return vTekstOpisu;
            }, /* setValue */(val) =>
            {
                vTekstOpisu = (string)val;
            }, /* ResetValue */(val) =>
            {
                field_vTekstOpisu = (string)val;
            }, () =>
            {
                return isDirty_vTekstOpisu;
            });
        }
        /// <summary>
        /// Clears every dirty flag, including the table link's, so values just loaded count as
        /// unchanged. RowLoadData calls it after each load.
        /// </summary>
        private void ResetDirty()
        {
            PAR_Rok_S.isDirty_Rok = false;
            PAR_GrNum.isDirty_SY_dokumentu_Z = false;
            PAR_NrDok.isDirty_NR_dokumentu = false;
            isDirty_v_SyWydr = false;
            isDirty_v_ESC = false;
            v_N1.isDirty_Linia_wydruku = false;
            v_N2.isDirty_Linia_wydruku = false;
            v_N3.isDirty_Linia_wydruku = false;
            v_N4.isDirty_Linia_wydruku = false;
            v_N5.isDirty_Linia_wydruku = false;
            v_N6.isDirty_Linia_wydruku = false;
            isDirty_v_operator = false;
            v_DrukMPK.isDirty_Tak_Nie_P = false;
            isDirty_vTekstOpisu = false;
            tableAMParAmorLink4.ResetDirty();
        }

        public static DrukujDokument Provide(object parentControl)
        {
            return new DrukujDokument(parentControl);
        }

        /// <summary>
        /// A year of 0 means none was supplied, so the current year is taken from the PlusDaj_Rok
        /// program. This runs before InitDatabase, so the year handler this assignment may trigger
        /// finds no data source yet.
        /// </summary>
        private void TaskInitialize()
        {
            if (PAR_Rok_S.Rok == 0)
            {
                ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
                ProgPlusDaj_Rok_ZENREREX.Run(PAR_Rok_S.Rok);
                PAR_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
        }

        /// <summary>
        /// Reads two stored defaults for the AMOR area using the current year (the DOKDRUKMPK flag
        /// and the TEKSTOPISU text) and then starts the document sub-task.
        /// </summary>
        private void RowInitialize()
        {
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "DOKDRUKMPK", v_DrukMPK.Tak_Nie_P);
            // The year returned by the defaults program is written back; if it differs, the year
            // handler re-queries the parameter row.
            PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            v_DrukMPK.Tak_Nie_P = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;

            // A second instance is requested because the call takes a different argument list and
            // the text comes back through RET_ALFA, not RET_LOG.
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "TEKSTOPISU", false, 0, vTekstOpisu);
            vTekstOpisu = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;

            // Any Dokument task left from an earlier row is terminated before a new one is
            // provided, so only one runs at a time.
            if (TaskDokument != null)
            {
                TaskDokument.Terminate();
            }
            TaskDokument = Dokument.Provide(this);
            TaskDokument.Run();
        }

        private void InitDatabase()
        {
            tableAMParAmorLink4.SetFields("[Okres_obrot.],WzorNrInw");
            tableAMParAmorLink4.CreateTable();
            tableAMParAmorLink4.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink4.SetOrder(tableAMParAmorLink4.GetKey(1, true));
            DataSource4tableAMParAmor = tableAMParAmorLink4.GetSource();
        }

        /// <summary>
        /// The order matters: handlers are attached before TaskInitialize so a year change can be
        /// seen, TaskInitialize fixes the year before InitDatabase, and the source must exist
        /// before RowLoadData queries it.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            int RowId = 0;
            while (RowLoadData(RowId))
            {
                RowInitialize();
                // Each mode writes the parameter row back through Update; more than one flag being
                // set leads to more than one Update call.
                if (executionControl.IsCreateMode)
                {
                    tableAMParAmorLink4.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMParAmorLink4.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMParAmorLink4.Update();
                }
                executionControl.ApplicationEvents();
                RowId += 1;
            }
            // Terminate releases the child programs and the data source before the
            // ExecutionControl is taken off FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Incoming values go straight into the backing fields, so they are not marked dirty and do
        /// not raise the year event. A null year keeps the current year, which TaskInitialize then
        /// replaces only if it is 0; the group is always overwritten with its normalised form.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok)
        {
            if (ParamPAR_Rok_S != null)
            {
                PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
            }
            PAR_GrNum.field_SY_dokumentu_Z = Language.ZeroStr(ParamPAR_GrNum, PAR_GrNum.FormatSY_dokumentu_Z);
            if (ParamPAR_NrDok != null)
            {
                PAR_NrDok.field_NR_dokumentu = (int)ParamPAR_NrDok;
            }
            Run();
        }
        /// <summary>
        /// Shuts down each child program that was created, detaches the year handler, closes forms
        /// and drops the data source. After this the year handler and LoadTableRow4tableAMParAmor
        /// no longer do anything.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskDokument != null)
            {
                TaskDokument.Terminate();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource4tableAMParAmor = null;
            tableAMParAmorLink4.ResetIdentity();
        }

        /// <summary>
        /// Passes the close on only to child programs that exist; fields left null are skipped.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskDokument != null)
            {
                TaskDokument.CloseForm();
            }
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
        }

        /// <summary>
        /// Keys stay disabled while the row loads and are re-enabled on every return path. Example:
        /// if CurrentDataRow starts at -1, call 0 loads and sets it to 0, and call 1 finds 0 and
        /// returns false, which ends Run's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool lastIteration = true;
            // Because lastIteration is always true, any earlier load ends iteration here.
            if (executionControl.CurrentDataRow != -1)
            {
                if (lastIteration)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so after a load the two remaining branches
            // differ only in the value they return.
            var result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Runs the same query and read-or-clear steps as LoadTableRow4tableAMParAmor for the
        /// current year, but first resets the identity so a missing data source leaves no old row
        /// attached.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The year handler is detached while the row is read and re-attached at the end, so
            // this reload cannot set off the handler's own reload.
            UnregisterUpdateHandlers();
            tableAMParAmorLink4.ResetIdentity();
            if (DataSource4tableAMParAmor != null)
            {
                DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(PAR_Rok_S.Rok));
                DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(PAR_Rok_S.Rok));
                DataSource4tableAMParAmor.ReinitSource();
            }
            if (DataSource4tableAMParAmor != null)
            {
                if (DataSource4tableAMParAmor.HasRow(0))
                {
                    System.Data.DataRowView DataTableView4tableAMParAmor = DataSource4tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink4.ReadIdentity(DataTableView4tableAMParAmor);
                    tableAMParAmorLink4.ReadOkres_obrot(DataTableView4tableAMParAmor);
                    tableAMParAmorLink4.ReadWzorNrInw(DataTableView4tableAMParAmor);

                }
                else
                {
                    tableAMParAmorLink4.ResetIdentity();
                    tableAMParAmorLink4.Okres_obrot = 0;
                    tableAMParAmorLink4.WzorNrInw = "";
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Passes the key flag on to both lookup programs when they exist, but not to TaskDokument,
        /// and always reports the key as unhandled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusDaj_Rok_ZENREREX != null)
            {
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            return false;
        }

        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    }
}
