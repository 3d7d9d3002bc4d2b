/*
 * Loads one record from a table link keyed by year, month, KRST and NrInw values taken from the
 * parent program, and starts the Link_Write_Kopia_1 task when a matching record exists. Run
 * registers an ExecutionControl on FormStack.Stack and prepares the link in InitDatabase. It then
 * drives a row loop in which RowLoadData calls DataInitialize to query, copy the row into
 * tableAMNKaSTraLink1 and set v_jest, after which RowInitialize, the table Update calls and
 * ApplicationEvents run. Because RowLoadData stops once CurrentDataRow is no longer -1, the loop
 * makes at most one pass unless that value is set back to -1 in between. Terminate, CloseForm and
 * ProcessKeys forward to the child task only when it was created.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.PlusKopia_rekordow_MILARO {
    /// <summary>
    /// Holds the v_jest flag, which records whether the keyed record was found, and the table link
    /// whose column values make up the current record. Both are exposed through the FieldStack in
    /// reflect.
    /// </summary>
    public class Kastra {
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool for v_jest's text form. It is read
        /// only through the virtual Formatv_jest, so a subclass can change it.
        /// </summary>
        private const string format_v_jest = "X";
        /// <summary>
        /// Created anew in each Run. RowLoadData reads and writes its CurrentDataRow and
        /// DisableKeys, so RowLoadData depends on Run having set this field first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in each constructor; it holds the accessor entries for "v-jest"
        /// and for every column of the table link.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Backing value of v_jest: true after DataInitialize found a row, false when it did not.
        /// Being public, it can be written directly, which bypasses the dirty flag and the update
        /// event.
        /// </summary>
        public bool field_v_jest;
        /// <summary>
        /// Set only by the v_jest setter on a real change, and cleared by ResetDirty after every
        /// load, so it reflects only changes made after the row was read.
        /// </summary>
        public bool isDirty_v_jest;
        /// <summary>
        /// Supplies the four key values read in DataInitialize. It stays null with the
        /// parameterless constructor, and DataInitialize dereferences it whenever the data source
        /// is not null, so it must be set before Run in that case.
        /// </summary>
        [ParentProgram(false,true)]
        public PlusKopia_rekordow_MILARO parent;
        /// <summary>
        /// Source taken from the link at the end of InitDatabase. When it is null, DataInitialize
        /// neither queries nor reads, and the link keeps its values apart from the identity reset.
        /// </summary>
        private DataEngine DataSource1tableAMNKaSTra;
        /// <summary>
        /// Field initializers run before the constructor body, so this link already exists when
        /// RegisterFields registers its columns.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1 = new RalsaDex.TableAMNKaSTra();
        /// <summary>
        /// Stays null until RowInitialize sees v_jest true. That is why Terminate, CloseForm and
        /// ProcessKeys test it for null before forwarding.
        /// </summary>
        public Link_Write_Kopia_1 TaskLink_Write_Kopia_1;
        /// <summary>
        /// Delegate behind eventUpdate_v_jest; only the v_jest setter invokes it.
        /// </summary>
        private EventHandler handlerUpdate_v_jest;
        /// <summary>
        /// Leaves parent null; see the precondition on parent.
        /// </summary>
        public Kastra() {
            RegisterFields();
        }
        /// <summary>
        /// Stores the parent before registering fields; RegisterFields itself does not read parent.
        /// </summary>
        public Kastra(PlusKopia_rekordow_MILARO parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Virtual so a subclass can supply another format; v_jest_String reads the format only
        /// through this property.
        /// </summary>
        public virtual string Formatv_jest {
            get {
                return format_v_jest;
            }
        }
        /// <summary>
        /// Assigning the current value does nothing. For example, with true loaded, setting true
        /// again changes nothing, while setting false stores it, marks the flag dirty and calls the
        /// handler with this as sender and null event args.
        /// </summary>
        public virtual bool v_jest {
            get {
                return field_v_jest;
            }
            set {
                if (field_v_jest != value) {
                    field_v_jest = value;
                    isDirty_v_jest = true;
                    if (handlerUpdate_v_jest != null) {
                        handlerUpdate_v_jest(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view of v_jest. The getter formats through Language.Str. The setter parses through
        /// Language.ValBool and assigns via the v_jest property, so dirty marking and the event
        /// behave as for a direct assignment.
        /// </summary>
        public virtual string v_jest_String {
            get {
                return Language.Str(v_jest,Formatv_jest);
            }
            set {
                v_jest = Language.ValBool(value,Formatv_jest);
            }
        }
        /// <summary>
        /// Custom accessors add and remove handlers on the private delegate, which only the v_jest
        /// setter raises.
        /// </summary>
        public event EventHandler eventUpdate_v_jest {
            add {
                handlerUpdate_v_jest += value;
            }
            remove {
                handlerUpdate_v_jest -= value;
            }
        }
        /// <summary>
        /// Called from both constructors; every call replaces reflect with a new FieldStack before
        /// registering anything.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this);
            // The delegates, in order: a getter; a setter through the property (marks dirty,
            // raises the event); a raw writer that sets the backing field without either; and a
            // reader of the dirty flag.
            reflect.Register("v-jest", null, typeof(Boolean), delegate {
                return v_jest;
            }, delegate(object val){
                v_jest = (Boolean)(val);
            }, delegate(object val){
                field_v_jest = (Boolean)(val);
            }, delegate {
                return isDirty_v_jest;
            });
            // Every column is registered into the same FieldStack, so reflect covers v-jest plus
            // each column, in the same order as the column list given to SetFields in
            // InitDatabase.
            tableAMNKaSTraLink1.RegisterRok(reflect);
            tableAMNKaSTraLink1.RegisterMiesiac(reflect);
            tableAMNKaSTraLink1.RegisterKRST(reflect);
            tableAMNKaSTraLink1.RegisterNrInw(reflect);
            tableAMNKaSTraLink1.RegisterDSP(reflect);
            tableAMNKaSTraLink1.RegisterSyRodzWNP(reflect);
            tableAMNKaSTraLink1.RegisterNazwa(reflect);
            tableAMNKaSTraLink1.RegisterSyZak(reflect);
            tableAMNKaSTraLink1.RegisterSyStan(reflect);
            tableAMNKaSTraLink1.RegisterSyMod(reflect);
            tableAMNKaSTraLink1.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink1.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink1.RegisterMetodaBil(reflect);
            tableAMNKaSTraLink1.RegisterMetodaPod(reflect);
            tableAMNKaSTraLink1.RegisterStopaUstBil(reflect);
            tableAMNKaSTraLink1.RegisterStopaUstPod(reflect);
            tableAMNKaSTraLink1.RegisterStopaBil(reflect);
            tableAMNKaSTraLink1.RegisterStopaPod(reflect);
            tableAMNKaSTraLink1.RegisterWspPodwBil(reflect);
            tableAMNKaSTraLink1.RegisterWspPodwPod(reflect);
            tableAMNKaSTraLink1.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink1.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink1.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink1.RegisterSezon(reflect);
            tableAMNKaSTraLink1.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink1.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink1.RegisterWPBORR(reflect);
            tableAMNKaSTraLink1.RegisterWPPrzychRR(reflect);
            tableAMNKaSTraLink1.RegisterWPRozOgRR(reflect);
            tableAMNKaSTraLink1.RegisterWPRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink1.RegisterUmBORR(reflect);
            tableAMNKaSTraLink1.RegisterUmPrzychRR(reflect);
            tableAMNKaSTraLink1.RegisterUmRozOgRR(reflect);
            tableAMNKaSTraLink1.RegisterUmRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterUmBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterUmKorRR(reflect);
            tableAMNKaSTraLink1.RegisterUmNarast(reflect);
            tableAMNKaSTraLink1.RegisterWPBOMM(reflect);
            tableAMNKaSTraLink1.RegisterWPPrzychMM(reflect);
            tableAMNKaSTraLink1.RegisterWPRozOgMM(reflect);
            tableAMNKaSTraLink1.RegisterWPRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterUmBOMM(reflect);
            tableAMNKaSTraLink1.RegisterUmPrzychMM(reflect);
            tableAMNKaSTraLink1.RegisterUmRozOgMM(reflect);
            tableAMNKaSTraLink1.RegisterUmRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterUmBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterUmKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBORR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilKorRR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBORR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodKorRR(reflect);
            tableAMNKaSTraLink1.RegisterAmPodRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBOMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBOMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink1.RegisterAmPodRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterAmNKUPRR(reflect);
            tableAMNKaSTraLink1.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink1.RegisterAmBilNarast(reflect);
            tableAMNKaSTraLink1.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTraLink1.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTraLink1.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterDotacNRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwRR(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwMM(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwRozCzRR(reflect);
            tableAMNKaSTraLink1.RegisterUlgaInwRozCzMM(reflect);
            tableAMNKaSTraLink1.RegisterSyRoMaj(reflect);
            tableAMNKaSTraLink1.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTraLink1.RegisterSyGoWy(reflect);
            tableAMNKaSTraLink1.RegisterSyRodzDz(reflect);
            tableAMNKaSTraLink1.RegisterSumaIloCzSkl(reflect);
            tableAMNKaSTraLink1.RegisterSyGrWNP(reflect);
            tableAMNKaSTraLink1.RegisterSyDost(reflect);
            tableAMNKaSTraLink1.RegisterSyDotacji(reflect);
            tableAMNKaSTraLink1.RegisterWskRozchCa(reflect);
            tableAMNKaSTraLink1.RegisterWskPrzerzutu(reflect);
            tableAMNKaSTraLink1.RegisterWskLaczenia(reflect);
            tableAMNKaSTraLink1.RegisterWskPodzialu(reflect);
            tableAMNKaSTraLink1.RegisterWspPrzeceny(reflect);
            tableAMNKaSTraLink1.RegisterWskZmianKRST(reflect);
            tableAMNKaSTraLink1.RegisterWskModerniz(reflect);
            tableAMNKaSTraLink1.RegisterWskDokOper(reflect);
            tableAMNKaSTraLink1.RegisterWskWNP(reflect);
            tableAMNKaSTraLink1.RegisterWskModOpis(reflect);
            tableAMNKaSTraLink1.RegisterDzZakup(reflect);
            tableAMNKaSTraLink1.RegisterDzPrzych(reflect);
            tableAMNKaSTraLink1.RegisterDzRozch(reflect);
            tableAMNKaSTraLink1.RegisterDzEkspl(reflect);
            tableAMNKaSTraLink1.RegisterRokProd(reflect);
            tableAMNKaSTraLink1.RegisterMiesProd(reflect);
            tableAMNKaSTraLink1.RegisterNrFabr(reflect);
            tableAMNKaSTraLink1.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink1.RegisterSyTyp(reflect);
            tableAMNKaSTraLink1.RegisterIloKontMPK(reflect);
            tableAMNKaSTraLink1.RegisterKomentarz(reflect);
        }
        /// <summary>
        /// Clears the v_jest dirty flag and has the link clear its own. RowLoadData calls this
        /// after each DataInitialize, so values just loaded, including the v_jest assignment made
        /// there, do not count as changes.
        /// </summary>
        void ResetDirty() {
            isDirty_v_jest = false;
            tableAMNKaSTraLink1.ResetDirty();
        }
        /// <summary>
        /// Factory equivalent to the constructor that takes the parent.
        /// </summary>
        public static Kastra Provide(PlusKopia_rekordow_MILARO parentControl) {
            return new Kastra(parentControl);
        }
        /// <summary>
        /// Runs once per loop pass, after the load. The child task is built and run only when the
        /// record was found; otherwise TaskLink_Write_Kopia_1 keeps whatever it held before, which
        /// is null on the first pass.
        /// </summary>
        void RowInitialize() {
            if ((v_jest)) {
                // Each call that sees v_jest true builds a new child task from this object,
                // replacing any earlier one held in the field.
                TaskLink_Write_Kopia_1 = Link_Write_Kopia_1.Provide(this);
                TaskLink_Write_Kopia_1.Run();
            }
        }
        /// <summary>
        /// Prepares the table link once per Run, before the row loop: column list, table creation,
        /// filter, order, and finally the data source.
        /// </summary>
        void InitDatabase() {
            tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
            tableAMNKaSTraLink1.CreateTable();
            // The filter refers only to the four Min parameters. DataInitialize fills Min and Max
            // with the same parent value for each key part, so the query asks for one exact key.
            tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // DataInitialize reads only row 0, so this order decides which row is taken if the
            // filter matches more than one.
            tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1, true));
            // Taken after the field list, filter and order are set on the link; DataInitialize
            // uses this source for every query.
            DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
        }
        /// <summary>
        /// Entry point. It registers the control, prepares the link, runs the row loop, then
        /// terminates the child task and unregisters the control.
        /// </summary>
        public virtual void Run() {
            // A fresh control for each run; RowLoadData and the mode checks in the loop read it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Added before anything loads and removed only after Terminate, so the control stays
            // on the stack for the whole run.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Trace: RowLoadData(0) sees CurrentDataRow at -1, loads, sets it to 0 and returns
            // true. RowLoadData(1) then sees 0, not -1, and returns false, ending the loop after
            // one pass.
            for (Int32 loop = 0; RowLoadData(loop); loop = loop + 1) {
                // Runs after the load, so v_jest already tells whether the record exists.
                RowInitialize();
                // Each of the three mode checks calls Update. If several modes are true, Update
                // runs once per true flag; if none is, the row is not written in this pass.
                if (executionControl.IsCreateMode) {
                    tableAMNKaSTraLink1.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMNKaSTraLink1.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMNKaSTraLink1.Update();
                }
                // Called once per pass, after any write.
                executionControl.ApplicationEvents();
            }
            // Ends the child task, if one was created, before the control leaves the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Forwards termination only when RowInitialize created the child task.
        /// </summary>
        public virtual void Terminate() {
            if (TaskLink_Write_Kopia_1 != null) {
                TaskLink_Write_Kopia_1.Terminate();
            }
        }
        /// <summary>
        /// Like Terminate, forwards only when a child task exists.
        /// </summary>
        public virtual void CloseForm() {
            if (TaskLink_Write_Kopia_1 != null) {
                TaskLink_Write_Kopia_1.CloseForm();
            }
        }
        /// <summary>
        /// Returns true when a row was loaded. It returns false when CurrentDataRow is not -1 on
        /// entry or when DataInitialize reports false. DisableKeys is true while it works and false
        /// again on every return path.
        /// </summary>
        public virtual Boolean RowLoadData(Int32 RowNumber) {
            executionControl.DisableKeys = true;
            Boolean getResult;
            Boolean action2S;
            // action2S is always true here, so the check below reduces to CurrentDataRow not being
            // -1.
            action2S = true;
            if (!(executionControl.CurrentDataRow == -1)) {
                if (action2S) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true on each path, so this method returns false only through
            // the CurrentDataRow check.
            getResult = DataInitialize(RowNumber);
            // Stored whatever the load found; the next call sees a value other than -1 and stops
            // the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (getResult) {
                // Clears the dirty marks left by the load, including the one v_jest's assignment
                // in DataInitialize may have set.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Binds the parent's key values as query parameters and re-queries the source. It then
        /// copies row 0 into the link and sets v_jest true, or resets every column to a default and
        /// sets v_jest false.
        /// </summary>
        Boolean DataInitialize(Int32 RowNumber) {
            // Cleared before querying. When the source is null, this is the only change made to
            // the link.
            tableAMNKaSTraLink1.ResetIdentity();
            if (!(DataSource1tableAMNKaSTra == null)) {
                // Min and Max receive the same value, each passed through the link's Prepare
                // method for that column. The key parts come from parent.v_rok.Rok, v_mc.Miesiac,
                // v_KRST.KRST and v_NrInw.S_Indeks.
                DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_rok.Rok));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_mc.Miesiac));
                DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_mc.Miesiac));
                DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST.KRST));
                DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST.KRST));
                DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw.S_Indeks));
                // Called after all eight parameters are added for this row.
                DataSource1tableAMNKaSTra.ReinitSource();
            }
            if (!(DataSource1tableAMNKaSTra == null)) {
                // Only the first row is read; any further matching rows are ignored.
                if (DataSource1tableAMNKaSTra.HasRow(0)) {
                    DataRowView readRow = DataSource1tableAMNKaSTra.ReadRow(0);
                    // The identity is read first, then each column in the same order as the
                    // SetFields list.
                    tableAMNKaSTraLink1.ReadIdentity(readRow);
                    tableAMNKaSTraLink1.ReadRok(readRow);
                    tableAMNKaSTraLink1.ReadMiesiac(readRow);
                    tableAMNKaSTraLink1.ReadKRST(readRow);
                    tableAMNKaSTraLink1.ReadNrInw(readRow);
                    tableAMNKaSTraLink1.ReadDSP(readRow);
                    tableAMNKaSTraLink1.ReadSyRodzWNP(readRow);
                    tableAMNKaSTraLink1.ReadNazwa(readRow);
                    tableAMNKaSTraLink1.ReadSyZak(readRow);
                    tableAMNKaSTraLink1.ReadSyStan(readRow);
                    tableAMNKaSTraLink1.ReadSyMod(readRow);
                    tableAMNKaSTraLink1.ReadLiczUmAm(readRow);
                    tableAMNKaSTraLink1.ReadRachBilPod(readRow);
                    tableAMNKaSTraLink1.ReadMetodaBil(readRow);
                    tableAMNKaSTraLink1.ReadMetodaPod(readRow);
                    tableAMNKaSTraLink1.ReadStopaUstBil(readRow);
                    tableAMNKaSTraLink1.ReadStopaUstPod(readRow);
                    tableAMNKaSTraLink1.ReadStopaBil(readRow);
                    tableAMNKaSTraLink1.ReadStopaPod(readRow);
                    tableAMNKaSTraLink1.ReadWspPodwBil(readRow);
                    tableAMNKaSTraLink1.ReadWspPodwPod(readRow);
                    tableAMNKaSTraLink1.ReadWspSkupNskup(readRow);
                    tableAMNKaSTraLink1.ReadBlokadaBil(readRow);
                    tableAMNKaSTraLink1.ReadBlokadaPod(readRow);
                    tableAMNKaSTraLink1.ReadSezon(readRow);
                    tableAMNKaSTraLink1.ReadOdpisBil(readRow);
                    tableAMNKaSTraLink1.ReadOdpisPod(readRow);
                    tableAMNKaSTraLink1.ReadWPBORR(readRow);
                    tableAMNKaSTraLink1.ReadWPPrzychRR(readRow);
                    tableAMNKaSTraLink1.ReadWPRozOgRR(readRow);
                    tableAMNKaSTraLink1.ReadWPRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadWPBrutto(readRow);
                    tableAMNKaSTraLink1.ReadUmBORR(readRow);
                    tableAMNKaSTraLink1.ReadUmPrzychRR(readRow);
                    tableAMNKaSTraLink1.ReadUmRozOgRR(readRow);
                    tableAMNKaSTraLink1.ReadUmRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadUmBiezRR(readRow);
                    tableAMNKaSTraLink1.ReadUmKorRR(readRow);
                    tableAMNKaSTraLink1.ReadUmNarast(readRow);
                    tableAMNKaSTraLink1.ReadWPBOMM(readRow);
                    tableAMNKaSTraLink1.ReadWPPrzychMM(readRow);
                    tableAMNKaSTraLink1.ReadWPRozOgMM(readRow);
                    tableAMNKaSTraLink1.ReadWPRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadUmBOMM(readRow);
                    tableAMNKaSTraLink1.ReadUmPrzychMM(readRow);
                    tableAMNKaSTraLink1.ReadUmRozOgMM(readRow);
                    tableAMNKaSTraLink1.ReadUmRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadUmBiezMM(readRow);
                    tableAMNKaSTraLink1.ReadUmKorMM(readRow);
                    tableAMNKaSTraLink1.ReadAmBilBORR(readRow);
                    tableAMNKaSTraLink1.ReadAmBilBiezRR(readRow);
                    tableAMNKaSTraLink1.ReadAmBilKorRR(readRow);
                    tableAMNKaSTraLink1.ReadAmBilRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadAmPodBORR(readRow);
                    tableAMNKaSTraLink1.ReadAmPodBiezRR(readRow);
                    tableAMNKaSTraLink1.ReadAmPodKorRR(readRow);
                    tableAMNKaSTraLink1.ReadAmPodRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadAmBilBOMM(readRow);
                    tableAMNKaSTraLink1.ReadAmBilBiezMM(readRow);
                    tableAMNKaSTraLink1.ReadAmBilKorMM(readRow);
                    tableAMNKaSTraLink1.ReadAmBilRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadAmPodBOMM(readRow);
                    tableAMNKaSTraLink1.ReadAmPodBiezMM(readRow);
                    tableAMNKaSTraLink1.ReadAmPodKorMM(readRow);
                    tableAMNKaSTraLink1.ReadAmPodRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadAmNKUPRR(readRow);
                    tableAMNKaSTraLink1.ReadAmNKUPMM(readRow);
                    tableAMNKaSTraLink1.ReadAmBilNarast(readRow);
                    tableAMNKaSTraLink1.ReadAmPodNarast(readRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPNarast(readRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPRR(readRow);
                    tableAMNKaSTraLink1.ReadDotacNKUPMM(readRow);
                    tableAMNKaSTraLink1.ReadDotacNRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadDotacNRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadUlgaInwNarast(readRow);
                    tableAMNKaSTraLink1.ReadUlgaInwRR(readRow);
                    tableAMNKaSTraLink1.ReadUlgaInwMM(readRow);
                    tableAMNKaSTraLink1.ReadUlgaInwRozCzRR(readRow);
                    tableAMNKaSTraLink1.ReadUlgaInwRozCzMM(readRow);
                    tableAMNKaSTraLink1.ReadSyRoMaj(readRow);
                    tableAMNKaSTraLink1.ReadSyGrRoMaj(readRow);
                    tableAMNKaSTraLink1.ReadSyGoWy(readRow);
                    tableAMNKaSTraLink1.ReadSyRodzDz(readRow);
                    tableAMNKaSTraLink1.ReadSumaIloCzSkl(readRow);
                    tableAMNKaSTraLink1.ReadSyGrWNP(readRow);
                    tableAMNKaSTraLink1.ReadSyDost(readRow);
                    tableAMNKaSTraLink1.ReadSyDotacji(readRow);
                    tableAMNKaSTraLink1.ReadWskRozchCa(readRow);
                    tableAMNKaSTraLink1.ReadWskPrzerzutu(readRow);
                    tableAMNKaSTraLink1.ReadWskLaczenia(readRow);
                    tableAMNKaSTraLink1.ReadWskPodzialu(readRow);
                    tableAMNKaSTraLink1.ReadWspPrzeceny(readRow);
                    tableAMNKaSTraLink1.ReadWskZmianKRST(readRow);
                    tableAMNKaSTraLink1.ReadWskModerniz(readRow);
                    tableAMNKaSTraLink1.ReadWskDokOper(readRow);
                    tableAMNKaSTraLink1.ReadWskWNP(readRow);
                    tableAMNKaSTraLink1.ReadWskModOpis(readRow);
                    tableAMNKaSTraLink1.ReadDzZakup(readRow);
                    tableAMNKaSTraLink1.ReadDzPrzych(readRow);
                    tableAMNKaSTraLink1.ReadDzRozch(readRow);
                    tableAMNKaSTraLink1.ReadDzEkspl(readRow);
                    tableAMNKaSTraLink1.ReadRokProd(readRow);
                    tableAMNKaSTraLink1.ReadMiesProd(readRow);
                    tableAMNKaSTraLink1.ReadNrFabr(readRow);
                    tableAMNKaSTraLink1.ReadIloCzSkl(readRow);
                    tableAMNKaSTraLink1.ReadSyTyp(readRow);
                    tableAMNKaSTraLink1.ReadIloKontMPK(readRow);
                    tableAMNKaSTraLink1.ReadKomentarz(readRow);
                    // Set after all columns are copied. The setter marks dirty and raises the
                    // event only if the value changed, and RowLoadData then clears the dirty mark.
                    v_jest = true;
                }
                else {
                    // No matching row. Every column is reset to 0, an empty string, false or
                    // Dates.InitialDate according to its type, so no value from an earlier record
                    // remains.
                    tableAMNKaSTraLink1.ResetIdentity();
                    tableAMNKaSTraLink1.Rok = 0;
                    tableAMNKaSTraLink1.Miesiac = 0;
                    tableAMNKaSTraLink1.KRST = 0;
                    tableAMNKaSTraLink1.NrInw = "";
                    tableAMNKaSTraLink1.DSP = "";
                    tableAMNKaSTraLink1.SyRodzWNP = "";
                    tableAMNKaSTraLink1.Nazwa = "";
                    tableAMNKaSTraLink1.SyZak = 0;
                    tableAMNKaSTraLink1.SyStan = 0;
                    tableAMNKaSTraLink1.SyMod = 0;
                    tableAMNKaSTraLink1.LiczUmAm = "";
                    tableAMNKaSTraLink1.RachBilPod = "";
                    tableAMNKaSTraLink1.MetodaBil = "";
                    tableAMNKaSTraLink1.MetodaPod = "";
                    tableAMNKaSTraLink1.StopaUstBil = false;
                    tableAMNKaSTraLink1.StopaUstPod = false;
                    tableAMNKaSTraLink1.StopaBil = 0;
                    tableAMNKaSTraLink1.StopaPod = 0;
                    tableAMNKaSTraLink1.WspPodwBil = 0;
                    tableAMNKaSTraLink1.WspPodwPod = 0;
                    tableAMNKaSTraLink1.WspSkupNskup = 0;
                    tableAMNKaSTraLink1.BlokadaBil = false;
                    tableAMNKaSTraLink1.BlokadaPod = false;
                    tableAMNKaSTraLink1.Sezon = false;
                    tableAMNKaSTraLink1.OdpisBil = 0;
                    tableAMNKaSTraLink1.OdpisPod = 0;
                    tableAMNKaSTraLink1.WPBORR = 0;
                    tableAMNKaSTraLink1.WPPrzychRR = 0;
                    tableAMNKaSTraLink1.WPRozOgRR = 0;
                    tableAMNKaSTraLink1.WPRozCzRR = 0;
                    tableAMNKaSTraLink1.WPBrutto = 0;
                    tableAMNKaSTraLink1.UmBORR = 0;
                    tableAMNKaSTraLink1.UmPrzychRR = 0;
                    tableAMNKaSTraLink1.UmRozOgRR = 0;
                    tableAMNKaSTraLink1.UmRozCzRR = 0;
                    tableAMNKaSTraLink1.UmBiezRR = 0;
                    tableAMNKaSTraLink1.UmKorRR = 0;
                    tableAMNKaSTraLink1.UmNarast = 0;
                    tableAMNKaSTraLink1.WPBOMM = 0;
                    tableAMNKaSTraLink1.WPPrzychMM = 0;
                    tableAMNKaSTraLink1.WPRozOgMM = 0;
                    tableAMNKaSTraLink1.WPRozCzMM = 0;
                    tableAMNKaSTraLink1.UmBOMM = 0;
                    tableAMNKaSTraLink1.UmPrzychMM = 0;
                    tableAMNKaSTraLink1.UmRozOgMM = 0;
                    tableAMNKaSTraLink1.UmRozCzMM = 0;
                    tableAMNKaSTraLink1.UmBiezMM = 0;
                    tableAMNKaSTraLink1.UmKorMM = 0;
                    tableAMNKaSTraLink1.AmBilBORR = 0;
                    tableAMNKaSTraLink1.AmBilBiezRR = 0;
                    tableAMNKaSTraLink1.AmBilKorRR = 0;
                    tableAMNKaSTraLink1.AmBilRozCzRR = 0;
                    tableAMNKaSTraLink1.AmPodBORR = 0;
                    tableAMNKaSTraLink1.AmPodBiezRR = 0;
                    tableAMNKaSTraLink1.AmPodKorRR = 0;
                    tableAMNKaSTraLink1.AmPodRozCzRR = 0;
                    tableAMNKaSTraLink1.AmBilBOMM = 0;
                    tableAMNKaSTraLink1.AmBilBiezMM = 0;
                    tableAMNKaSTraLink1.AmBilKorMM = 0;
                    tableAMNKaSTraLink1.AmBilRozCzMM = 0;
                    tableAMNKaSTraLink1.AmPodBOMM = 0;
                    tableAMNKaSTraLink1.AmPodBiezMM = 0;
                    tableAMNKaSTraLink1.AmPodKorMM = 0;
                    tableAMNKaSTraLink1.AmPodRozCzMM = 0;
                    tableAMNKaSTraLink1.AmNKUPRR = 0;
                    tableAMNKaSTraLink1.AmNKUPMM = 0;
                    tableAMNKaSTraLink1.AmBilNarast = 0;
                    tableAMNKaSTraLink1.AmPodNarast = 0;
                    tableAMNKaSTraLink1.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink1.DotacNKUPRR = 0;
                    tableAMNKaSTraLink1.DotacNKUPMM = 0;
                    tableAMNKaSTraLink1.DotacNRozCzRR = 0;
                    tableAMNKaSTraLink1.DotacNRozCzMM = 0;
                    tableAMNKaSTraLink1.UlgaInwNarast = 0;
                    tableAMNKaSTraLink1.UlgaInwRR = 0;
                    tableAMNKaSTraLink1.UlgaInwMM = 0;
                    tableAMNKaSTraLink1.UlgaInwRozCzRR = 0;
                    tableAMNKaSTraLink1.UlgaInwRozCzMM = 0;
                    tableAMNKaSTraLink1.SyRoMaj = "";
                    tableAMNKaSTraLink1.SyGrRoMaj = "";
                    tableAMNKaSTraLink1.SyGoWy = "";
                    tableAMNKaSTraLink1.SyRodzDz = "";
                    tableAMNKaSTraLink1.SumaIloCzSkl = "";
                    tableAMNKaSTraLink1.SyGrWNP = "";
                    tableAMNKaSTraLink1.SyDost = 0;
                    tableAMNKaSTraLink1.SyDotacji = "";
                    tableAMNKaSTraLink1.WskRozchCa = false;
                    tableAMNKaSTraLink1.WskPrzerzutu = false;
                    tableAMNKaSTraLink1.WskLaczenia = false;
                    tableAMNKaSTraLink1.WskPodzialu = false;
                    tableAMNKaSTraLink1.WspPrzeceny = false;
                    tableAMNKaSTraLink1.WskZmianKRST = false;
                    tableAMNKaSTraLink1.WskModerniz = false;
                    tableAMNKaSTraLink1.WskDokOper = false;
                    tableAMNKaSTraLink1.WskWNP = false;
                    tableAMNKaSTraLink1.WskModOpis = false;
                    // Date columns reset to Dates.InitialDate rather than to zero.
                    tableAMNKaSTraLink1.DzZakup = Dates.InitialDate;
                    tableAMNKaSTraLink1.DzPrzych = Dates.InitialDate;
                    tableAMNKaSTraLink1.DzRozch = Dates.InitialDate;
                    tableAMNKaSTraLink1.DzEkspl = Dates.InitialDate;
                    tableAMNKaSTraLink1.RokProd = 0;
                    tableAMNKaSTraLink1.MiesProd = 0;
                    tableAMNKaSTraLink1.NrFabr = "";
                    tableAMNKaSTraLink1.IloCzSkl = 0;
                    tableAMNKaSTraLink1.SyTyp = "";
                    tableAMNKaSTraLink1.IloKontMPK = 0;
                    tableAMNKaSTraLink1.Komentarz = "";
                    // False makes RowInitialize skip the child task on this pass.
                    v_jest = false;
                }
            }
            // Returns true even when no row matched or the source is null; only v_jest carries
            // whether the record was found.
            return true;
        }
        /// <summary>
        /// Passes key handling to the child task when it exists, ignoring its result, and always
        /// returns false.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
            if (TaskLink_Write_Kopia_1 != null) {
                TaskLink_Write_Kopia_1.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
