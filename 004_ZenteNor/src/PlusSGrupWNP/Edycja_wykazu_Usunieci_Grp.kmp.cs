/*
 * Deletes WNP group records for the year and group picked in the parent list, after checking the
 * user's right and whether the group is still used in the WNP kinds table. Run puts an execution
 * control on the form stack, TaskInitialize checks the ST_MODSLIN right and may set v_koniec,
 * InitDatabase builds the group query and prepares the kinds lookup, and then RowLoadData and
 * RowInitialize run for each row while the mode flags pick the Insert, Update or Delete calls. The
 * three bool variables are shared state: DataInitialize sets v_rodzaje_WNP, RowInitialize reads it
 * to decide v_odp, v_odp gates the delete in update mode, and v_koniec stops the row loop.
 * Terminate releases the child dialog programs and the data sources.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Const;


namespace ZenteNor.PlusSGrupWNP
{
    public class Usun
    {
        /// <summary>
        /// Display format passed to Language.Str and ValBool by v_koniec_String; the other two
        /// variables have their own format constants used the same way.
        /// </summary>
        private const string format_v_koniec = "X";
        /// <summary>
        /// Backing value and dirty flag are public so the raw setter registered in RegisterFields
        /// can write the value without marking it dirty or raising eventUpdate_v_koniec.
        /// </summary>
        public bool field_v_koniec;
        public bool isDirty_v_koniec;
        private const string format_v_odp = "X";
        public bool field_v_odp;
        public bool isDirty_v_odp;
        private const string format_v_rodzaje_WNP = "X";
        public bool field_v_rodzaje_WNP;
        public bool isDirty_v_rodzaje_WNP;
        /// <summary>
        /// InitDatabase and DataInitialize read parent.tableAMSGrpWNP.SyGrWNP and
        /// parent.parent.v0_Rok.Rok, so parent must be set through the second constructor or
        /// Provide before Run reaches the queries; the parameterless constructor leaves it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusSGrupWNP.Obsluga_wykazu parent;

        // "Usun" execution control variable

        public KMPRuntime.Flow.ExecutionControl executionControl;

        // "Usun" field registry

        public KMPRuntime.Lang.FieldStack reflect;

        // Database sources for this class

        public KMPRuntime.Database.DataEngine DataSourcetableAMSGrpWNP;
        /// <summary>
        /// Kinds lookup source: InitDatabase creates it without parameters, and DataInitialize sets
        /// its parameters and re-runs it for every row.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource7tableAMRodzWNP;

        // Choice variables for the called programs

        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Child programs stay null until RowInitialize or TaskInitialize asks the repository for
        /// them, which is why Terminate, CloseForm and ProcessKeys check for null first.
        /// </summary>
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        // Tables on which database operations will apply

        public RalsaDex.TableAMSGrpWNP tableAMSGrpWNP = new RalsaDex.TableAMSGrpWNP();
        /// <summary>
        /// Holds the first kinds row found for the group, if any; its presence is what blocks the
        /// delete.
        /// </summary>
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink7 = new RalsaDex.TableAMRodzWNP();

        /// <summary>
        /// Leaves parent null, so only the registry is ready after this constructor.
        /// </summary>
        public Usun()
        {
            RegisterFields();
        }
        public Usun(ZenteNor.PlusSGrupWNP.Obsluga_wykazu parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }
        /// <summary>
        /// Format.
        /// </summary>
        public virtual string Formatv_koniec
        {
            get
            {
                return format_v_koniec;
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public event System.EventHandler eventUpdate_v_koniec;
        /// <summary>
        /// Zakończyć funkcje użytkownika.
        /// </summary>
        public virtual bool v_koniec
        {
            get
            {
                return field_v_koniec;
            }
            set
            {
                // Only a real change marks the field dirty and raises the event, so assigning the
                // current value again does neither; the event is raised with null event args.
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (eventUpdate_v_koniec != null)
                        eventUpdate_v_koniec(this, null);
                }
            }
        }
        // v_koniec
        public virtual string v_koniec_String
        {
            get
            {
                // Text view of the bool, formatted and parsed with the same format constant, so a
                // value written through this property is read back the same way.
                return KMPRuntime.Lang.Language.Str(v_koniec, Formatv_koniec);
            }
            set
            {
                v_koniec = KMPRuntime.Lang.Language.ValBool(value, Formatv_koniec, null, false);
            }
        }
        /// <summary>
        /// Format.
        /// </summary>
        public virtual string Formatv_odp
        {
            get
            {
                return format_v_odp;
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public event System.EventHandler eventUpdate_v_odp;
        /// <summary>
        /// Odpowiedź na pytanie.
        /// </summary>
        public virtual bool v_odp
        {
            get
            {
                return field_v_odp;
            }
            set
            {
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
                    if (eventUpdate_v_odp != null)
                        eventUpdate_v_odp(this, null);
                }
            }
        }
        // v_odp
        public virtual string v_odp_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_odp, Formatv_odp);
            }
            set
            {
                v_odp = KMPRuntime.Lang.Language.ValBool(value, Formatv_odp, null, false);
            }
        }
        /// <summary>
        /// Format.
        /// </summary>
        public virtual string Formatv_rodzaje_WNP
        {
            get
            {
                return format_v_rodzaje_WNP;
            }
        }

        /// <summary>
        /// Message
        /// </summary>
        public event System.EventHandler eventUpdate_v_rodzaje_WNP;
        /// <summary>
        /// Czy symbol grupy występuje w słowniku rodzajów WNP.
        /// </summary>
        public virtual bool v_rodzaje_WNP
        {
            get
            {
                return field_v_rodzaje_WNP;
            }
            set
            {
                if (field_v_rodzaje_WNP != value)
                {
                    field_v_rodzaje_WNP = value;
                    isDirty_v_rodzaje_WNP = true;
                    if (eventUpdate_v_rodzaje_WNP != null)
                        eventUpdate_v_rodzaje_WNP(this, null);
                }
            }
        }
        // v_rodzaje_WNP
        public virtual string v_rodzaje_WNP_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(v_rodzaje_WNP, Formatv_rodzaje_WNP);
            }
            set
            {
                v_rodzaje_WNP = KMPRuntime.Lang.Language.ValBool(value, Formatv_rodzaje_WNP, null, false);
            }
        }
        /// <summary>
        /// Builds the field registry: the group table's Rok and SyGrWNP, then the three variables,
        /// then the kinds table's Rok and SyGrWNP.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMSGrpWNP.RegisterRok(reflect);
            tableAMSGrpWNP.RegisterSyGrWNP(reflect);
            reflect.Register
            (
                "v-koniec",
                null,
                typeof(bool), // Indeed still it's Type.GetType("System.Boolean")
                delegate()
                {
                    return this.v_koniec;
                },
                delegate(object val)
                {
                    // The registry gets two setters per variable: this one goes through the
                    // property and so marks it dirty and raises the update event, while the next
                    // writes the backing field directly and does neither.
                    this.v_koniec = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_koniec = (bool)val;
                }
            ,
                delegate()
                {
                    return this.isDirty_v_koniec;
                }
            );
            reflect.Register
            (
                "v-odp",
                null,
                typeof(bool), // Indeed still it's Type.GetType("System.Boolean")
                delegate()
                {
                    return this.v_odp;
                },
                delegate(object val)
                {
                    this.v_odp = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_odp = (bool)val;
                }
            ,
                delegate()
                {
                    return this.isDirty_v_odp;
                }
            );
            reflect.Register
            (
                "v-rodzaje WNP",
                null,
                typeof(bool), // Indeed still it's Type.GetType("System.Boolean")
                delegate()
                {
                    return this.v_rodzaje_WNP;
                },
                delegate(object val)
                {
                    this.v_rodzaje_WNP = (bool)val;
                },
                delegate(object val)
                {
                    this.field_v_rodzaje_WNP = (bool)val;
                }
            ,
                delegate()
                {
                    return this.isDirty_v_rodzaje_WNP;
                }
            );
            tableAMRodzWNPLink7.RegisterRok(reflect);
            tableAMRodzWNPLink7.RegisterSyGrWNP(reflect);
        }
        /// <summary>
        /// Called on every RowLoadData exit, so the dirty flags of the variables and both tables
        /// only show changes made after the row was loaded.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_koniec = false;
            isDirty_v_odp = false;
            isDirty_v_rodzaje_WNP = false;
            tableAMSGrpWNP.ResetDirty();
            tableAMRodzWNPLink7.ResetDirty();
        }
        /// <summary>
        /// Factory that ties the new instance to its parent list program.
        /// </summary>
        public static ZenteNor.PlusSGrupWNP.Usun Provide(ZenteNor.PlusSGrupWNP.Obsluga_wykazu parentControl)
        {
            return new ZenteNor.PlusSGrupWNP.Usun(parentControl);
        }
        /// <summary>
        /// Without the right the user gets a message and v_koniec is set, which makes the first
        /// RowLoadData return false so no row is processed; InitDatabase still runs afterwards.
        /// </summary>
        private void TaskInitialize()
        {
            if (!KMPRuntime.Auth.Users.HasRight(AccessRights.ST_MODSLIN))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_koniec = true;
            }
        }
        private void TaskFinalize()
        {
            // Queues an F2 keystroke once the row loop is over and before the child programs and
            // sources are released.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyF2);
        }
        /// <summary>
        /// Example: if the kinds table has a row for the group, v_rodzaje_WNP is true, the user
        /// sees the message and v_odp becomes false, so the update branch in Run skips Delete;
        /// otherwise the user is asked and v_odp takes the answer.
        /// </summary>
        private void RowInitialize()
        {
            if (v_rodzaje_WNP)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol grupy WNP występuje w słowniku&rodzajów WNP. Usuwanie niemożliwe.");
                v_odp = false;
            }
            // RowInitialize changes only v_odp, not v_rodzaje_WNP, so exactly one of the two
            // branches runs for each row.
            if (!v_rodzaje_WNP)
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                // The current v_odp is passed as the starting answer of the yes/no dialog, and
                // Odpowiedz is read back after Run returns.
                ProgiTN_decyzja.Run("Skasować grupę WNP?", v_odp);
                v_odp = ProgiTN_decyzja.Odpowiedz;
            }
        }
        private void InitDatabase()
        {
            tableAMSGrpWNP.SetFields("Rok,SyGrWNP");
            tableAMSGrpWNP.CreateTable();
            // When @SyGrWNPMinOption is 1 the symbol condition is dropped and every group of the
            // year matches; otherwise only the group equal to @SyGrWNPMin matches.
            tableAMSGrpWNP.SetWhereFilter("(Rok = @RokMin) AND ((@SyGrWNPMinOption = 1) OR ((SyGrWNP = @SyGrWNPMin)))");
            // A custom sort set on the execution control overrides the table's first key in
            // ascending order.
            if (executionControl.IsCustomSort)
            {
                tableAMSGrpWNP.SetOrder(executionControl.CustomSort);
            }
            else
            {
                tableAMSGrpWNP.SetOrder(tableAMSGrpWNP.GetKey(1, true));
            }
            DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
            // With no source the query parameters are never set and DataInitialize returns false
            // on the first row outside create mode.
            if (DataSourcetableAMSGrpWNP != null)
            {
                DataSourcetableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNP.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                DataSourcetableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNP.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                // The symbol bounds go in through AddOption while the year bounds use AddQuery;
                // both come from the parent's current list row.
                DataSourcetableAMSGrpWNP.AddOption("SyGrWNPMin", tableAMSGrpWNP.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                DataSourcetableAMSGrpWNP.AddOption("SyGrWNPMax", tableAMSGrpWNP.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                DataSourcetableAMSGrpWNP.InitSource();
            }
            tableAMRodzWNPLink7.SetFields("Rok,SyGrWNP,SyRodzWNP");
            tableAMRodzWNPLink7.CreateTable();
            // Filters by exact year and group symbol and sorts by the table's third key; this
            // source is only created here and is run per row in DataInitialize.
            tableAMRodzWNPLink7.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMRodzWNPLink7.SetOrder(tableAMRodzWNPLink7.GetKey(3, true));
            DataSource7tableAMRodzWNP = tableAMRodzWNPLink7.GetSource();
        }
        public virtual void Run()
        {
            // The execution control must exist before TaskInitialize and InitDatabase, which read
            // it, and it is removed from the form stack at the end of Run.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', false, false, true, false);

            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            TaskInitialize();
            InitDatabase();

            // The loop ends when RowLoadData returns false, which happens when no row is left
            // outside create mode or when v_koniec is true.
            for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
            {
                RowInitialize();

                if (executionControl.IsCreateMode)
                {
                    tableAMSGrpWNP.Insert();
                    tableAMRodzWNPLink7.Update();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableAMSGrpWNP.Update();
                    tableAMRodzWNPLink7.Update();
                    // Delete runs only after the user confirmed in RowInitialize and only in
                    // update mode; in delete mode the group is removed without that check.
                    if (v_odp) tableAMSGrpWNP.Delete();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableAMSGrpWNP.Delete();
                    tableAMRodzWNPLink7.Update();
                }

                // Gives the runtime a chance to handle pending application events between rows.
                executionControl.ApplicationEvents();
            }

            TaskFinalize();
            Terminate();

            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            // Only child programs that were actually provided are terminated; CloseForm then
            // closes their forms.
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            CloseForm();

            // Dropping both sources and resetting identities leaves the table objects with no row
            // bound after the program ends.
            DataSourcetableAMSGrpWNP = null;
            tableAMSGrpWNP.ResetIdentity();
            DataSource7tableAMRodzWNP = null;
            tableAMRodzWNPLink7.ResetIdentity();
        }
        public virtual void CloseForm()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while a row loads and enabled again on both return paths.
            executionControl.DisableKeys = true;

            // DataInitialize runs before v_koniec is checked, so a row is still read even when the
            // loop is about to stop.
            bool result = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            bool skipRow = this.v_koniec;

            if (result && !skipRow)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the row at RowNumber is read from the group source; in create
            // mode the group key is blanked instead.
            if (!executionControl.IsCreateMode)
            {
                tableAMSGrpWNP.ResetIdentity();
                tableAMRodzWNPLink7.ResetIdentity();
                if (DataSourcetableAMSGrpWNP == null)
                {
                    return false;
                }
                // Past the last row of the group source this returns false, which ends the loop in
                // Run.
                if (!DataSourcetableAMSGrpWNP.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView DataRow = DataSourcetableAMSGrpWNP.ReadRow(RowNumber);
                tableAMSGrpWNP.ReadIdentity(DataRow);
                tableAMSGrpWNP.ReadRok(DataRow);
                tableAMSGrpWNP.ReadSyGrWNP(DataRow);
                // The kinds lookup takes the year from the grandparent and the symbol from the
                // parent's list row, not from the group row just read into tableAMSGrpWNP.
                if (DataSource7tableAMRodzWNP != null)
                {
                    DataSource7tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                    DataSource7tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                    DataSource7tableAMRodzWNP.AddQuery("SyGrWNPMin", tableAMRodzWNPLink7.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                    DataSource7tableAMRodzWNP.AddQuery("SyGrWNPMax", tableAMRodzWNPLink7.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                    DataSource7tableAMRodzWNP.ReinitSource();
                }
                if (DataSource7tableAMRodzWNP != null)
                {
                    // Only the first matching kinds row is read; one match is enough to mark the
                    // group as used.
                    if (DataSource7tableAMRodzWNP.HasRow(0))
                    {
                        DataRow = DataSource7tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink7.ReadIdentity(DataRow);
                        tableAMRodzWNPLink7.ReadRok(DataRow);
                        tableAMRodzWNPLink7.ReadSyGrWNP(DataRow);
                        this.v_rodzaje_WNP = true;
                    }
                    else
                    {
                        // With no match the kinds table is cleared to year 0 and an empty symbol
                        // so no values from the previous row are left behind.
                        tableAMRodzWNPLink7.ResetIdentity();
                        tableAMRodzWNPLink7.Rok = 0;
                        tableAMRodzWNPLink7.SyGrWNP = "";
                        this.v_rodzaje_WNP = false;
                    }
                }
            }
            else
            {
                // In create mode the group table starts with year 0 and an empty symbol, but the
                // kinds lookup still uses the parent's year and symbol.
                tableAMSGrpWNP.ResetIdentity();
                tableAMRodzWNPLink7.ResetIdentity();
                tableAMSGrpWNP.Rok = 0;
                tableAMSGrpWNP.SyGrWNP = "";
                if (DataSource7tableAMRodzWNP != null)
                {
                    DataSource7tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                    DataSource7tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink7.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                    DataSource7tableAMRodzWNP.AddQuery("SyGrWNPMin", tableAMRodzWNPLink7.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                    DataSource7tableAMRodzWNP.AddQuery("SyGrWNPMax", tableAMRodzWNPLink7.PrepareSyGrWNP(parent.tableAMSGrpWNP.SyGrWNP));
                    DataSource7tableAMRodzWNP.ReinitSource();
                }
                if (DataSource7tableAMRodzWNP != null)
                {
                    if (DataSource7tableAMRodzWNP.HasRow(0))
                    {
                        DataRowView DataRow1 = DataSource7tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink7.ReadIdentity(DataRow1);
                        tableAMRodzWNPLink7.ReadRok(DataRow1);
                        tableAMRodzWNPLink7.ReadSyGrWNP(DataRow1);
                        this.v_rodzaje_WNP = true;
                    }
                    else
                    {
                        tableAMRodzWNPLink7.ResetIdentity();
                        tableAMRodzWNPLink7.Rok = 0;
                        tableAMRodzWNPLink7.SyGrWNP = "";
                        this.v_rodzaje_WNP = false;
                    }
                }
            }

            // In create mode nothing here returns false, so only v_koniec can end the row loop
            // there.
            return true;
        }
        
        /// <summary>
        /// Forwards the key handling to whichever child programs exist and always returns false
        /// itself.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        } // method ProcessKeys

    }
}
