/*
 * Prints one section of a paged text report. Each row of tableDefKontMPK that matches the year,
 * month and KRST from the parent programs (and, unless the option term allows any, the NrInw)
 * becomes one printed line, together with values looked up from tableDefZdarzMPK and two tableSMPK
 * links. Run drives the flow: it prints the section header, builds the data sources, then repeats
 * RowLoadData, RowInitialize and the mode-dependent table writes until RowLoadData returns false,
 * and finally prints the closing line. The line counter v_NR_Lini and the page length live three
 * parent levels up and are shared with other sections, so each print step checks for a page break
 * and advances that counter. Update events on the current row's NrKol, MPKSKUP and MPKNSKUP
 * re-query the matching lookup, and DataInitialize detaches those events while it loads a row.
 */
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Data;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public class Dekretacja
    {
        /// <summary>
        /// Layout objects for the six report blocks. Run creates them with this instance and sets
        /// them back to null at its end; the Append calls pass the layout types, not these
        /// instances.
        /// </summary>
        private Report_Dekretacja_Naglowek_szeroki textDataDekretacja_Naglowek_szeroki;
        private Report_Dekretacja_Odpisy_szeroki textDataDekretacja_Odpisy_szeroki;
        private Report_Dekretacja_Kreska_szeroki textDataDekretacja_Kreska_szeroki;
        private Report_Dekretacja_Naglowek_waski textDataDekretacja_Naglowek_waski;
        private Report_Dekretacja_Odpisy_waski textDataDekretacja_Odpisy_waski;
        private Report_Dekretacja_Kreska_waski textDataDekretacja_Kreska_waski;
        /// <summary>
        /// Mask given to Language.ZeroStr whenever PAR_Co is initialised or assigned, so the stored
        /// value is always in the normalised form.
        /// </summary>
        private const string format_PAR_Co = "XXXXXXXXXX";
        /// <summary>
        /// Created anew by every Run call, so InitDatabase, RowLoadData and DataInitialize may only
        /// run after Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Main table of the section; each loop iteration in Run copies one source row into its
        /// fields, and that row drives the lookups and the printed line.
        /// </summary>
        public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
        /// <summary>
        /// Source for the main table, taken from GetSource in InitDatabase; while it is null,
        /// DataInitialize reports no row in every mode except create mode.
        /// </summary>
        public DataEngine DataSourcetableDefKontMPK;
        /// <summary>
        /// Lookup keyed by year, month, KRST, NrInw and the current row's NrKol; only the first
        /// matching row is read.
        /// </summary>
        public TableDefZdarzMPK tableDefZdarzMPKLink11 = new TableDefZdarzMPK();
        /// <summary>
        /// Obtained in InitDatabase without parameters; its parameters are set and the source
        /// re-run for each row, through ReinitSource.
        /// </summary>
        private DataEngine DataSource11tableDefZdarzMPK;
        /// <summary>
        /// Two instances of the same table type, looked up by different accounts of the current
        /// row: Link23 by MPKSKUP and Link29 by MPKNSKUP.
        /// </summary>
        public TableSMPK tableSMPKLink23 = new TableSMPK();
        private DataEngine DataSource23tableSMPK;
        public TableSMPK tableSMPKLink29 = new TableSMPK();
        private DataEngine DataSource29tableSMPK;
        /// <summary>
        /// Field registry built in RegisterFields; it holds getters, setters and dirty checks for
        /// PAR Co and for every column of the four tables.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Starts from the same ZeroStr normalisation the setter applies, so comparisons in the
        /// setter see like-formatted values.
        /// </summary>
        public string field_PAR_Co = Language.ZeroStr("", "XXXXXXXXXX");
        /// <summary>
        /// Set by the PAR_Co setter only on a real change, and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public bool isDirty_PAR_Co;

        /// <summary>
        /// Owning program. The code reads the query keys from parent.tableAMNKaSTra, prints through
        /// parent.parent, and reads the line counter, page length, layout switch and period from
        /// parent.parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Holds only the most recently created page-start task; a later page break replaces it, so
        /// Terminate, CloseForm and ProcessKeys reach only the latest one.
        /// </summary>
        public Pocz_STRONY_1 TaskPocz_STRONY_1;
        /// <summary>
        /// Backing delegate for eventUpdate_PAR_Co; null until someone subscribes.
        /// </summary>
        private EventHandler handlerUpdate_PAR_Co;

        /// <summary>
        /// Leaves parent null, and every print and query step dereferences parent, so Run on such
        /// an instance fails in TaskInitialize. Registration still happens so that reflect is
        /// usable.
        /// </summary>
        public Dekretacja()
        {
            RegisterFields();
        }
        /// <summary>
        /// Both constructors call RegisterFields, so reflect exists before Run is called.
        /// </summary>
        public Dekretacja(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_Co { get { return format_PAR_Co; } }

        /// <summary>
        /// Reads return the stored normalised value. Writes go through ZeroStr, set the dirty flag
        /// and raise eventUpdate_PAR_Co only when the normalised value differs.
        /// </summary>
        public virtual string PAR_Co
        {
            get
            {
                return this.field_PAR_Co;
            }
            set
            {
                // The comparison uses the normalised form, so assigning a value that normalises to
                // what is already stored leaves the dirty flag alone and raises no event; ZeroStr
                // runs a second time to produce the stored value.
                if (this.field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
                {
                    this.field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
                    this.isDirty_PAR_Co = true;
                    if (this.handlerUpdate_PAR_Co != null)
                    {
                        // Raised with null EventArgs, so subscribers must not read the args.
                        this.handlerUpdate_PAR_Co(this, null);
                    };
                }
            }
        }

        public event EventHandler eventUpdate_PAR_Co
        {
            add { this.handlerUpdate_PAR_Co += value; }
            remove { this.handlerUpdate_PAR_Co -= value; }
        }

        /// <summary>
        /// Fires when the current row's NrKol.Numer changes and re-reads the tableDefZdarzMPK
        /// lookup with the new number.
        /// </summary>
        private void Update_NrKolTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow11tableDefZdarzMPK();
        }

        /// <summary>
        /// Fires when MPKSKUP changes and re-reads the Link23 account lookup.
        /// </summary>
        private void Update_MPKSKUPTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow23tableSMPK();
        }

        /// <summary>
        /// Fires when MPKNSKUP changes and re-reads the Link29 account lookup.
        /// </summary>
        private void Update_MPKNSKUPTableDefKontMPK(object sender, EventArgs e)
        {
            LoadTableRow29tableSMPK();
        }

        /// <summary>
        /// Sets all ten query parameters from the parent chain and the current NrKol, re-runs the
        /// source, and then copies the first result row into the link fields or blanks them. These
        /// are the same steps DataInitialize performs inline.
        /// </summary>
        private void LoadTableRow11tableDefZdarzMPK()
        {
            if (DataSource11tableDefZdarzMPK != null)
            {
                // Min and Max receive the same value for every key, matching the equality tests in
                // the where filter built by InitDatabase.
                DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                DataSource11tableDefZdarzMPK.ReinitSource();
            }
            // The null check is repeated because the read step is a separate block from the
            // parameter step.
            if (DataSource11tableDefZdarzMPK != null)
            {
                // Only row 0 is used; any further matches are ignored.
                if (DataSource11tableDefZdarzMPK.HasRow(0))
                {
                    DataRowView row = DataSource11tableDefZdarzMPK.ReadRow(0);
                    tableDefZdarzMPKLink11.ReadIdentity(row);
                    tableDefZdarzMPKLink11.ReadRok(row);
                    tableDefZdarzMPKLink11.ReadMies(row);
                    tableDefZdarzMPKLink11.ReadKRST(row);
                    tableDefZdarzMPKLink11.ReadNrInw(row);
                    tableDefZdarzMPKLink11.ReadNrKol(row);
                    tableDefZdarzMPKLink11.ReadGrZSKUP(row);
                    tableDefZdarzMPKLink11.ReadSyZdarzSKUP(row);
                    tableDefZdarzMPKLink11.ReadGrZNKUP(row);
                    tableDefZdarzMPKLink11.ReadSyZdarzNKUP(row);
                }
                else
                {
                    // No match: identity and every field are blanked to 0 or "" so the printed
                    // line does not show values left from the previous row.
                    tableDefZdarzMPKLink11.ResetIdentity();
                    tableDefZdarzMPKLink11.Rok.Rok = 0;
                    tableDefZdarzMPKLink11.Mies.Miesiac = 0;
                    tableDefZdarzMPKLink11.KRST.KRST = 0;
                    tableDefZdarzMPKLink11.NrInw.S_Indeks = "";
                    tableDefZdarzMPKLink11.NrKol.Numer = 0;
                    tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ = "";
                    tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia = "";
                }
            }
        }

        /// <summary>
        /// Same pattern for the MPKSKUP account. The year comes from v0_rok, while the main table
        /// and the tableDefZdarzMPK lookup use P_rok.
        /// </summary>
        private void LoadTableRow23tableSMPK()
        {
            if (DataSource23tableSMPK != null)
            {
                DataSource23tableSMPK.AddQuery("RokMin", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource23tableSMPK.AddQuery("RokMax", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource23tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                DataSource23tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                DataSource23tableSMPK.ReinitSource();
            }
            if (DataSource23tableSMPK != null)
            {
                if (DataSource23tableSMPK.HasRow(0))
                {
                    DataRowView row = DataSource23tableSMPK.ReadRow(0);
                    tableSMPKLink23.ReadIdentity(row);
                    tableSMPKLink23.ReadRok(row);
                    tableSMPKLink23.ReadKontoMPK(row);
                    tableSMPKLink23.ReadNaMPK(row);
                }
                else
                {
                    tableSMPKLink23.ResetIdentity();
                    tableSMPKLink23.Rok.Rok = 0;
                    tableSMPKLink23.KontoMPK = "";
                    tableSMPKLink23.NaMPK.nazwa_1 = "";
                }
            }
        }

        /// <summary>
        /// Same as LoadTableRow23tableSMPK, but the account comes from MPKNSKUP and the results go
        /// to Link29.
        /// </summary>
        private void LoadTableRow29tableSMPK()
        {
            if (DataSource29tableSMPK != null)
            {
                DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                DataSource29tableSMPK.ReinitSource();
            }
            if (DataSource29tableSMPK != null)
            {
                if (DataSource29tableSMPK.HasRow(0))
                {
                    DataRowView row = DataSource29tableSMPK.ReadRow(0);
                    tableSMPKLink29.ReadIdentity(row);
                    tableSMPKLink29.ReadRok(row);
                    tableSMPKLink29.ReadKontoMPK(row);
                    tableSMPKLink29.ReadNaMPK(row);
                }
                else
                {
                    tableSMPKLink29.ResetIdentity();
                    tableSMPKLink29.Rok.Rok = 0;
                    tableSMPKLink29.KontoMPK = "";
                    tableSMPKLink29.NaMPK.nazwa_1 = "";
                }
            }
        }

        /// <summary>
        /// Every call adds one more subscription per event. Run registers once, and DataInitialize
        /// removes the handlers before adding them back, which keeps exactly one of each attached.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDefKontMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefKontMPK;
            tableDefKontMPK.eventUpdate_MPKSKUP += Update_MPKSKUPTableDefKontMPK;
            tableDefKontMPK.eventUpdate_MPKNSKUP += Update_MPKNSKUPTableDefKontMPK;
        }

        /// <summary>
        /// Called at the start of DataInitialize and from Terminate; each call removes one
        /// subscription per event.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDefKontMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefKontMPK;
            tableDefKontMPK.eventUpdate_MPKSKUP -= Update_MPKSKUPTableDefKontMPK;
            tableDefKontMPK.eventUpdate_MPKNSKUP -= Update_MPKNSKUPTableDefKontMPK;
        }

        /// <summary>
        /// Builds reflect and registers PAR Co plus every column of the four tables. The tables
        /// register their own fields through the same FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // The getter and the first setter go through the PAR_Co property, so normalisation,
            // the dirty flag and the event apply. The second setter writes field_PAR_Co directly
            // and skips all three; the last lambda reports the dirty flag.
            this.reflect.Register("PAR Co", null, typeof(string), () => { return PAR_Co; }, (object val) => { PAR_Co = (string)val; }, (object val) => { field_PAR_Co = (string)val; }, () => { return this.isDirty_PAR_Co; });
            this.tableDefKontMPK.RegisterRok(this.reflect);
            this.tableDefKontMPK.RegisterMies(this.reflect);
            this.tableDefKontMPK.RegisterKRST(this.reflect);
            this.tableDefKontMPK.RegisterNrInw(this.reflect);
            this.tableDefKontMPK.RegisterNrKol(this.reflect);
            this.tableDefKontMPK.RegisterUdzialProcent(this.reflect);
            this.tableDefKontMPK.RegisterMPKSKUP(this.reflect);
            this.tableDefKontMPK.RegisterMPKNSKUP(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterRok(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterMies(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterKRST(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterNrInw(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterNrKol(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterGrZSKUP(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterSyZdarzSKUP(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterGrZNKUP(this.reflect);
            this.tableDefZdarzMPKLink11.RegisterSyZdarzNKUP(this.reflect);
            this.tableSMPKLink23.RegisterRok(this.reflect);
            this.tableSMPKLink23.RegisterKontoMPK(this.reflect);
            this.tableSMPKLink23.RegisterNaMPK(this.reflect);
            this.tableSMPKLink29.RegisterRok(this.reflect);
            this.tableSMPKLink29.RegisterKontoMPK(this.reflect);
            this.tableSMPKLink29.RegisterNaMPK(this.reflect);
        }

        /// <summary>
        /// Called after every row load so that values just read from the sources do not count as
        /// user changes in the following writes.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Co = false;
            this.tableDefKontMPK.ResetDirty();
            this.tableDefZdarzMPKLink11.ResetDirty();
            this.tableSMPKLink23.ResetDirty();
            this.tableSMPKLink29.ResetDirty();
        }
        /// <summary>
        /// Factory used by callers that hold a Wydruk.
        /// </summary>
        public static Dekretacja Provide(Wydruk parentControl) { return new Dekretacja(parentControl); }

        private void TaskInitialize()
        {

            if ((parent.parent.parent.v_NR_Lini + 4L) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY_1 = ZenteNor.PlusInformacje_o_obiekcie_W.Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
            }
            // The two conditions are negations of each other, so exactly one header layout is
            // appended, _szeroki when Tak_Nie_P is true and _waski otherwise. The header takes no
            // values.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Naglowek_szeroki), new object[0], new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Naglowek_waski), new object[0], new object[0], new object[0]);
            }
            // Always advances by 4, whether or not a page-start task ran.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 4L;
            return;
        }

        /// <summary>
        /// Prints the closing rule line after the last row. It uses the same page-break test as
        /// RowInitialize (counter + 2 against the page length), but advances the counter by one
        /// line.
        /// </summary>
        private void TaskFinalize()
        {

            if ((parent.parent.parent.v_NR_Lini + 2L) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                // Replaces any earlier page-start task, so the later Terminate call in Run reaches
                // this one.
                TaskPocz_STRONY_1 = ZenteNor.PlusInformacje_o_obiekcie_W.Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
            }
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Kreska_szeroki), new object[0], new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Kreska_waski), new object[0], new object[0], new object[0]);
            }
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1L;
            return;
        }

        private void RowInitialize()
        {

            if ((parent.parent.parent.v_NR_Lini + 2L) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY_1 = ZenteNor.PlusInformacje_o_obiekcie_W.Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
            }
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // The _szeroki line takes ten values: NrKol, the MPKSKUP account and its Link23
                // name, the MPKNSKUP account and its Link29 name, UdzialProcent, and the GrZ and
                // event symbols for both accounts. The values are formatted by Language.Str with
                // their masks.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Odpisy_szeroki), new object[] { Language.Str(tableDefKontMPK.NrKol.Numer, "##P0"), Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableSMPKLink23.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableSMPKLink29.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.UdzialProcent, "###.##"), Language.Str(tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ, "UUU"), Language.Str(tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ, "UUU"), Language.Str(tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU") }, new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // The _waski line takes six values. It leaves out both NaMPK names and both GrZ
                // symbols, so the order here must match that layout, not the _szeroki one.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Dekretacja_Odpisy_waski), new object[] { Language.Str(tableDefKontMPK.NrKol.Numer, "##P0"), Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDefKontMPK.UdzialProcent, "###.##"), Language.Str(tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU") }, new object[0], new object[0]);
            }
            // One line per row; the check above uses + 2 although only one line is added.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1L;
            return;
        }

        /// <summary>
        /// Sets up the four tables and their sources. The main source gets its parameters and
        /// InitSource at once. The three lookup sources get only their filters, because their
        /// parameters depend on each row and are supplied later through ReinitSource.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // Only these columns are read into the table object; the Read calls in DataInitialize
            // cover the same eight.
            tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,UdzialProcent,MPKSKUP,MPKNSKUP");
            tableDefKontMPK.CreateTable();
            // Rows must match the year, month and KRST exactly; the NrInw term is bypassed when
            // @NrInwMinOption equals 1.
            tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // The custom sort from executionControl, when set, replaces the key-based order.
            tableDefKontMPK.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true)));
            DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
            if (DataSourcetableDefKontMPK != null)
            {
                DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.parent.parent.P_rok.Rok));
                DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.parent.parent.P_rok.Rok));
                DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.tableAMNKaSTra.KRST));
                DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.tableAMNKaSTra.KRST));
                // NrInw goes in through AddOption rather than AddQuery, which pairs with the
                // @NrInwMinOption term in the filter above.
                DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSourcetableDefKontMPK.InitSource();
            }
            // This lookup must match all five keys, including the NrKol of the current main row.
            tableDefZdarzMPKLink11.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
            tableDefZdarzMPKLink11.CreateTable();
            tableDefZdarzMPKLink11.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefZdarzMPKLink11.SetOrder(tableDefZdarzMPKLink11.GetKey(1, true));
            DataSource11tableDefZdarzMPK = tableDefZdarzMPKLink11.GetSource();
            // Both account lookups filter only by year and account, so each returns the record for
            // one account in the v0_rok year.
            tableSMPKLink23.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink23.CreateTable();
            tableSMPKLink23.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink23.SetOrder(tableSMPKLink23.GetKey(1, true));
            DataSource23tableSMPK = tableSMPKLink23.GetSource();
            tableSMPKLink29.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink29.CreateTable();
            tableSMPKLink29.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink29.SetOrder(tableSMPKLink29.GetKey(1, true));
            DataSource29tableSMPK = tableSMPKLink29.GetSource();
        }

        /// <summary>
        /// Order matters. Handlers are registered before rows load, the header is printed before
        /// the sources exist, each row is printed before the mode-dependent writes, and Terminate
        /// runs before executionControl leaves FormStack.
        /// </summary>
        public virtual void Run()
        {
            // A fresh ExecutionControl per run; its mode flags decide which writes happen in the
            // loop and which branch DataInitialize takes.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            textDataDekretacja_Naglowek_szeroki = new Report_Dekretacja_Naglowek_szeroki(this);
            textDataDekretacja_Odpisy_szeroki = new Report_Dekretacja_Odpisy_szeroki(this);
            textDataDekretacja_Kreska_szeroki = new Report_Dekretacja_Kreska_szeroki(this);
            textDataDekretacja_Naglowek_waski = new Report_Dekretacja_Naglowek_waski(this);
            textDataDekretacja_Odpisy_waski = new Report_Dekretacja_Odpisy_waski(this);
            textDataDekretacja_Kreska_waski = new Report_Dekretacja_Kreska_waski(this);
            // Added here and removed after Terminate, so it stays on the stack for the whole row
            // loop.
            FormStack.Stack.Add(executionControl);
            // The header needs no table data, so it can be printed before InitDatabase.
            TaskInitialize();
            InitDatabase();
            // RowNumber counts up from 0; the loop ends when RowLoadData returns false, either
            // because no row exists at that index or because Esc was seen.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Create mode inserts the main row and only updates the three linked tables;
                // delete mode likewise deletes only the main row.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPK.Insert();
                    tableDefZdarzMPKLink11.Update();
                    tableSMPKLink23.Update();
                    tableSMPKLink29.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPK.Update();
                    tableDefZdarzMPKLink11.Update();
                    tableSMPKLink23.Update();
                    tableSMPKLink29.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPK.Delete();
                    tableDefZdarzMPKLink11.Update();
                    tableSMPKLink23.Update();
                    tableSMPKLink29.Update();
                }
                // Called once per row, after any writes, so application events run between rows.
                executionControl.ApplicationEvents();
            };
            // After the loop, TaskFinalize prints the closing line and Terminate detaches the
            // handlers.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataDekretacja_Naglowek_szeroki = null;
            textDataDekretacja_Odpisy_szeroki = null;
            textDataDekretacja_Kreska_szeroki = null;
            textDataDekretacja_Naglowek_waski = null;
            textDataDekretacja_Odpisy_waski = null;
            textDataDekretacja_Kreska_waski = null;
        }

        /// <summary>
        /// Terminates the latest page-start task if one was created, then detaches the update
        /// handlers. It does not remove executionControl from FormStack; Run does that next.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.Terminate();
            }
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Only forwards to the latest page-start task; it does nothing when no page break has
        /// happened.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.CloseForm();
            }
        }
        /// <summary>
        /// Loads row RowNumber into the table fields and reports whether the loop should go on.
        /// Keys are disabled for the whole load and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool cancelKeyPressed = false;
            // Polls Esc once per call.
            cancelKeyPressed = cancelKeyPressed || Keyboard.PoolEscKey();
            // The Esc check is skipped while CurrentDataRow is -1, so a pending Esc cannot stop
            // the load in that state.
            if (executionControl.CurrentDataRow != -1)
            {
                if (cancelKeyPressed)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            // Set even when DataInitialize found no row, so after the last call CurrentDataRow
            // holds the first missing index.
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                // Both outcomes clear dirty flags, so values read or blanked during the load never
                // count as changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills the four table objects for one row and returns false only when, outside create
        /// mode, there is no main source or no row at RowNumber. In create mode it blanks the main
        /// row and always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Detached so that reading NrKol, MPKSKUP and MPKNSKUP below does not fire the lookup
            // handlers part-way through the row; the lookups are re-queried once, explicitly,
            // after all keys are set.
            UnregisterUpdateHandlers();
            if (!(executionControl.IsCreateMode))
            {
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink11.ResetIdentity();
                tableSMPKLink23.ResetIdentity();
                tableSMPKLink29.ResetIdentity();
                // Both early returns re-register the handlers, keeping the one-subscription
                // balance.
                if (DataSourcetableDefKontMPK == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                
                {
                    // Reads identity and all eight columns of the main row before any lookup,
                    // because the lookups use NrKol, MPKSKUP and MPKNSKUP from it.
                    DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
                    tableDefKontMPK.ReadIdentity(row);
                    tableDefKontMPK.ReadRok(row);
                    tableDefKontMPK.ReadMies(row);
                    tableDefKontMPK.ReadKRST(row);
                    tableDefKontMPK.ReadNrInw(row);
                    tableDefKontMPK.ReadNrKol(row);
                    tableDefKontMPK.ReadUdzialProcent(row);
                    tableDefKontMPK.ReadMPKSKUP(row);
                    tableDefKontMPK.ReadMPKNSKUP(row);
                }
                // Uses the NrKol just read; the other keys come from the parent chain, the same as
                // in LoadTableRow11tableDefZdarzMPK.
                if (DataSource11tableDefZdarzMPK != null)
                {
                    DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource11tableDefZdarzMPK != null)
                {
                    if (DataSource11tableDefZdarzMPK.HasRow(0))
                    {
                        DataRowView row = DataSource11tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink11.ReadIdentity(row);
                        tableDefZdarzMPKLink11.ReadRok(row);
                        tableDefZdarzMPKLink11.ReadMies(row);
                        tableDefZdarzMPKLink11.ReadKRST(row);
                        tableDefZdarzMPKLink11.ReadNrInw(row);
                        tableDefZdarzMPKLink11.ReadNrKol(row);
                        tableDefZdarzMPKLink11.ReadGrZSKUP(row);
                        tableDefZdarzMPKLink11.ReadSyZdarzSKUP(row);
                        tableDefZdarzMPKLink11.ReadGrZNKUP(row);
                        tableDefZdarzMPKLink11.ReadSyZdarzNKUP(row);
                    }
                    else
                    {
                        tableDefZdarzMPKLink11.ResetIdentity();
                        tableDefZdarzMPKLink11.Rok.Rok = 0;
                        tableDefZdarzMPKLink11.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink11.KRST.KRST = 0;
                        tableDefZdarzMPKLink11.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink11.NrKol.Numer = 0;
                        tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    }
                }
                // Account lookup for MPKSKUP using the v0_rok year; if there is no match, the name
                // stays blank on the printed line.
                if (DataSource23tableSMPK != null)
                {
                    DataSource23tableSMPK.AddQuery("RokMin", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource23tableSMPK.AddQuery("RokMax", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource23tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                    DataSource23tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                    DataSource23tableSMPK.ReinitSource();
                }
                if (DataSource23tableSMPK != null)
                {
                    if (DataSource23tableSMPK.HasRow(0))
                    {
                        DataRowView row = DataSource23tableSMPK.ReadRow(0);
                        tableSMPKLink23.ReadIdentity(row);
                        tableSMPKLink23.ReadRok(row);
                        tableSMPKLink23.ReadKontoMPK(row);
                        tableSMPKLink23.ReadNaMPK(row);
                    }
                    else
                    {
                        tableSMPKLink23.ResetIdentity();
                        tableSMPKLink23.Rok.Rok = 0;
                        tableSMPKLink23.KontoMPK = "";
                        tableSMPKLink23.NaMPK.nazwa_1 = "";
                    }
                }
                // Same lookup for MPKNSKUP into Link29.
                if (DataSource29tableSMPK != null)
                {
                    DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                    DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                    DataSource29tableSMPK.ReinitSource();
                }
                if (DataSource29tableSMPK != null)
                {
                    if (DataSource29tableSMPK.HasRow(0))
                    {
                        DataRowView row = DataSource29tableSMPK.ReadRow(0);
                        tableSMPKLink29.ReadIdentity(row);
                        tableSMPKLink29.ReadRok(row);
                        tableSMPKLink29.ReadKontoMPK(row);
                        tableSMPKLink29.ReadNaMPK(row);
                    }
                    else
                    {
                        tableSMPKLink29.ResetIdentity();
                        tableSMPKLink29.Rok.Rok = 0;
                        tableSMPKLink29.KontoMPK = "";
                        tableSMPKLink29.NaMPK.nazwa_1 = "";
                    }
                }
            }
            else
            {
                // Create mode: the main row is blanked field by field, so the lookups below run
                // with NrKol 0 and empty accounts and usually end up blanked as well.
                tableDefKontMPK.ResetIdentity();
                tableDefZdarzMPKLink11.ResetIdentity();
                tableSMPKLink23.ResetIdentity();
                tableSMPKLink29.ResetIdentity();
                tableDefKontMPK.Rok.Rok = 0;
                tableDefKontMPK.Mies.Miesiac = 0;
                tableDefKontMPK.KRST.KRST = 0;
                tableDefKontMPK.NrInw.S_Indeks = "";
                tableDefKontMPK.NrKol.Numer = 0;
                tableDefKontMPK.UdzialProcent = 0;
                tableDefKontMPK.MPKSKUP = "";
                tableDefKontMPK.MPKNSKUP = "";
                // The lookup keys here are the blanked values, not values from any source row.
                if (DataSource11tableDefZdarzMPK != null)
                {
                    DataSource11tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink11.PrepareRok(parent.parent.parent.P_rok.Rok));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink11.PrepareMies(parent.parent.parent.P_mc.Miesiac));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink11.PrepareKRST(parent.tableAMNKaSTra.KRST));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                    DataSource11tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink11.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
                    DataSource11tableDefZdarzMPK.ReinitSource();
                }
                if (DataSource11tableDefZdarzMPK != null)
                {
                    if (DataSource11tableDefZdarzMPK.HasRow(0))
                    {
                        DataRowView row = DataSource11tableDefZdarzMPK.ReadRow(0);
                        tableDefZdarzMPKLink11.ReadIdentity(row);
                        tableDefZdarzMPKLink11.ReadRok(row);
                        tableDefZdarzMPKLink11.ReadMies(row);
                        tableDefZdarzMPKLink11.ReadKRST(row);
                        tableDefZdarzMPKLink11.ReadNrInw(row);
                        tableDefZdarzMPKLink11.ReadNrKol(row);
                        tableDefZdarzMPKLink11.ReadGrZSKUP(row);
                        tableDefZdarzMPKLink11.ReadSyZdarzSKUP(row);
                        tableDefZdarzMPKLink11.ReadGrZNKUP(row);
                        tableDefZdarzMPKLink11.ReadSyZdarzNKUP(row);
                    }
                    else
                    {
                        tableDefZdarzMPKLink11.ResetIdentity();
                        tableDefZdarzMPKLink11.Rok.Rok = 0;
                        tableDefZdarzMPKLink11.Mies.Miesiac = 0;
                        tableDefZdarzMPKLink11.KRST.KRST = 0;
                        tableDefZdarzMPKLink11.NrInw.S_Indeks = "";
                        tableDefZdarzMPKLink11.NrKol.Numer = 0;
                        tableDefZdarzMPKLink11.GrZSKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink11.SyZdarzSKUP.SYMB_Zdarzenia = "";
                        tableDefZdarzMPKLink11.GrZNKUP.Symb_GRZ = "";
                        tableDefZdarzMPKLink11.SyZdarzNKUP.SYMB_Zdarzenia = "";
                    }
                }
                if (DataSource23tableSMPK != null)
                {
                    DataSource23tableSMPK.AddQuery("RokMin", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource23tableSMPK.AddQuery("RokMax", tableSMPKLink23.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource23tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                    DataSource23tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink23.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
                    DataSource23tableSMPK.ReinitSource();
                }
                if (DataSource23tableSMPK != null)
                {
                    if (DataSource23tableSMPK.HasRow(0))
                    {
                        DataRowView row = DataSource23tableSMPK.ReadRow(0);
                        tableSMPKLink23.ReadIdentity(row);
                        tableSMPKLink23.ReadRok(row);
                        tableSMPKLink23.ReadKontoMPK(row);
                        tableSMPKLink23.ReadNaMPK(row);
                    }
                    else
                    {
                        tableSMPKLink23.ResetIdentity();
                        tableSMPKLink23.Rok.Rok = 0;
                        tableSMPKLink23.KontoMPK = "";
                        tableSMPKLink23.NaMPK.nazwa_1 = "";
                    }
                }
                if (DataSource29tableSMPK != null)
                {
                    DataSource29tableSMPK.AddQuery("RokMin", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("RokMax", tableSMPKLink29.PrepareRok(parent.parent.parent.v0_rok.Rok));
                    DataSource29tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                    DataSource29tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink29.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
                    DataSource29tableSMPK.ReinitSource();
                }
                if (DataSource29tableSMPK != null)
                {
                    if (DataSource29tableSMPK.HasRow(0))
                    {
                        DataRowView row = DataSource29tableSMPK.ReadRow(0);
                        tableSMPKLink29.ReadIdentity(row);
                        tableSMPKLink29.ReadRok(row);
                        tableSMPKLink29.ReadKontoMPK(row);
                        tableSMPKLink29.ReadNaMPK(row);
                    }
                    else
                    {
                        tableSMPKLink29.ResetIdentity();
                        tableSMPKLink29.Rok.Rok = 0;
                        tableSMPKLink29.KontoMPK = "";
                        tableSMPKLink29.NaMPK.nazwa_1 = "";
                    }
                }
            }
            // Re-attached on the successful paths, so later user edits of the key fields refresh
            // the lookups again.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Forwards the key handling to the latest page-start task, ignores its result and always
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(TaskPocz_STRONY_1 != null)
            {
                TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
            };
            return false;
        }
    }
}
