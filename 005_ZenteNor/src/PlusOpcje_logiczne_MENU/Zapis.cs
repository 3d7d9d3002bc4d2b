/*
 * Loads the Opcje_raportow record that matches the parent Modyf's operator and option name, or
 * fills the link with defaults when there is none. It then runs the Przepisz_60 subtask against it
 * and writes the record back. Run sets up the query once in InitDatabase. Its loop then calls
 * RowLoadData, which fills the table link through DataInitialize, and RowInitialize, which runs a
 * Przepisz_60 to completion before any Write. Because the stop flag is fixed to true, the loop
 * body runs at most once per Run. The child gets this object as its parent and receives forwarded
 * Terminate, CloseForm and ProcessKeys calls.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using System.Data;
using KMPRuntime.Database;
namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    /// <summary>
    /// Owns the table link and its data source, and creates one Przepisz_60 child each time a row
    /// is loaded.
    /// </summary>
    public class Zapis {
        [ParentProgram(false,true)]
        public Modyf parent;
        /// <summary>
        /// Set only by InitDatabase. While it is null, DataInitialize resets the link's identity
        /// but neither queries nor fills the link.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableOpcje_raportow;
        /// <summary>
        /// Replaced with a fresh instance on every RowInitialize. It stays null until the first row
        /// is loaded, which is why the forwarding methods check it.
        /// </summary>
        public Przepisz_60 TaskPrzepisz_60;
        /// <summary>
        /// The field initializer runs before either constructor body, so the link already exists
        /// when RegisterFields registers its columns.
        /// </summary>
        public RalsaDex.TableOpcje_raportow tableOpcje_raportowLink0 = new RalsaDex.TableOpcje_raportow();
        public Zapis()
        {
            RegisterFields();
        }
        public Zapis(Modyf parentControl){
            parent=parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Register all fields and variables in Fieldstack
        /// </summary> 
        private void RegisterFields()
        {
            // Each column registered here also appears, in the same order, in the SetFields list
            // and in the Read calls of DataInitialize. Every column but Operator and NaOpcji also
            // appears in its default block. A new column has to be added in all of these places.
            reflect = new FieldStack(this,false);
          tableOpcje_raportowLink0.RegisterOperator(reflect);
          tableOpcje_raportowLink0.RegisterNaOpcji(reflect);
          tableOpcje_raportowLink0.RegisterDomyslna(reflect);
          tableOpcje_raportowLink0.RegisterLiczUmAmUA(reflect);
          tableOpcje_raportowLink0.RegisterLiczUmAmU(reflect);
          tableOpcje_raportowLink0.RegisterLiczUmAmNN(reflect);
          tableOpcje_raportowLink0.RegisterMetodaBilL(reflect);
          tableOpcje_raportowLink0.RegisterMetodaBilD(reflect);
          tableOpcje_raportowLink0.RegisterMetodaBilLD(reflect);
          tableOpcje_raportowLink0.RegisterMetodaBilS(reflect);
          tableOpcje_raportowLink0.RegisterMetodaBilP(reflect);
          tableOpcje_raportowLink0.RegisterMetodaPodL(reflect);
          tableOpcje_raportowLink0.RegisterMetodaPodD(reflect);
          tableOpcje_raportowLink0.RegisterMetodaPodLD(reflect);
          tableOpcje_raportowLink0.RegisterMetodaPodS(reflect);
          tableOpcje_raportowLink0.RegisterMetodaPodP(reflect);
          tableOpcje_raportowLink0.RegisterMetBilPodTak(reflect);
          tableOpcje_raportowLink0.RegisterMetBilPodNie(reflect);
          tableOpcje_raportowLink0.RegisterRachBilPodB(reflect);
          tableOpcje_raportowLink0.RegisterRachBilPodP(reflect);
          tableOpcje_raportowLink0.RegisterRachBilPodO(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstBilTak(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstBilNie(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstPodTak(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstPodNie(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstBilPodTak(reflect);
          tableOpcje_raportowLink0.RegisterStopaUstBilPodNie(reflect);
          tableOpcje_raportowLink0.RegisterStopaProcBilPodTak(reflect);
          tableOpcje_raportowLink0.RegisterStopaProcBilPodNie(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaBilTak(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaBilNie(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaPodTak(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaPodNie(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaBilPodTak(reflect);
          tableOpcje_raportowLink0.RegisterBlokadaBilPodNie(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwBil1Tak(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwBil1Nie(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwPod1Tak(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwPod1Nie(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwBilPodTak(reflect);
          tableOpcje_raportowLink0.RegisterWspPodwBilPodNie(reflect);
          tableOpcje_raportowLink0.RegisterWspSkupNkup1Tak(reflect);
          tableOpcje_raportowLink0.RegisterWspSkupNkup1Nie(reflect);
          tableOpcje_raportowLink0.RegisterSezonowyTak(reflect);
          tableOpcje_raportowLink0.RegisterSezonowyNie(reflect);
          tableOpcje_raportowLink0.RegisterCalkUmorzTak(reflect);
          tableOpcje_raportowLink0.RegisterCalkUmorzNie(reflect);
          tableOpcje_raportowLink0.RegisterNKUP0Tak(reflect);
          tableOpcje_raportowLink0.RegisterNKUP0Nie(reflect);
          tableOpcje_raportowLink0.RegisterRozchRRTak(reflect);
          tableOpcje_raportowLink0.RegisterRozchRRNie(reflect);
          tableOpcje_raportowLink0.RegisterRozchMMTak(reflect);
          tableOpcje_raportowLink0.RegisterRozchMMNie(reflect);
          tableOpcje_raportowLink0.RegisterDotacjaTak(reflect);
          tableOpcje_raportowLink0.RegisterDotacjaNie(reflect);
          tableOpcje_raportowLink0.RegisterUlgaTak(reflect);
          tableOpcje_raportowLink0.RegisterUlgaNie(reflect);
          tableOpcje_raportowLink0.RegisterUmAmTak(reflect);
          tableOpcje_raportowLink0.RegisterUmAmNie(reflect);
          tableOpcje_raportowLink0.RegisterCzSklTak(reflect);
          tableOpcje_raportowLink0.RegisterCzSklNie(reflect);
          tableOpcje_raportowLink0.RegisterWieleMPKTak(reflect);
          tableOpcje_raportowLink0.RegisterWieleMPKNie(reflect);
        }
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields for this object and receives every table column. Reflect
        /// returns this same instance.
        /// </summary>
        public FieldStack reflect;
        public FieldStack Reflect{
            get{return reflect;}
        }

        /// <summary>
        /// Resets all Links
        /// </summary> 
        private void ResetDirty()
        {
          tableOpcje_raportowLink0.ResetDirty();
        }

        /// <summary>
        /// Provider Method
        /// </summary> 
        public static Zapis Provide(Modyf parentControl)
        {
            return new Zapis(parentControl);
        }

        /// <summary>
        /// Execute Subtasks from RowInitialize
        /// </summary> 
        private void RowInitialize()
        {
           // A new Przepisz_60 is built with this object as its parent and run synchronously. Its
           // Run returns only after its whole loop ends, so its field copies are done before
           // Zapis.Run reaches Write.
           TaskPrzepisz_60 = Przepisz_60.Provide(this);
           TaskPrzepisz_60.Run();
        }

        /// <summary>
        /// Initialize Databases with Keys
        /// </summary> 
        private void InitDatabase()
        {
          // The columns are passed as one comma-separated string, in the same order as
          // RegisterFields.
          this.tableOpcje_raportowLink0.SetFields("Operator,NaOpcji,Domyslna,LiczUmAmUA,LiczUmAmU,LiczUmAmNN,MetodaBilL,MetodaBilD,MetodaBilLD,MetodaBilS,MetodaBilP,MetodaPodL,MetodaPodD,MetodaPodLD,MetodaPodS,MetodaPodP,MetBilPodTak,MetBilPodNie,RachBilPodB,RachBilPodP,RachBilPodO,StopaUstBilTak,StopaUstBilNie,StopaUstPodTak,StopaUstPodNie,StopaUstBilPodTak,StopaUstBilPodNie,StopaProcBilPodTak,StopaProcBilPodNie,BlokadaBilTak,BlokadaBilNie,BlokadaPodTak,BlokadaPodNie,BlokadaBilPodTak,BlokadaBilPodNie,WspPodwBil1Tak,WspPodwBil1Nie,WspPodwPod1Tak,WspPodwPod1Nie,WspPodwBilPodTak,WspPodwBilPodNie,WspSkupNkup1Tak,WspSkupNkup1Nie,SezonowyTak,SezonowyNie,CalkUmorzTak,CalkUmorzNie,NKUP0Tak,NKUP0Nie,RozchRRTak,RozchRRNie,RozchMMTak,RozchMMNie,DotacjaTak,DotacjaNie,UlgaTak,UlgaNie,UmAmTak,UmAmNie,CzSklTak,CzSklNie,WieleMPKTak,WieleMPKNie");
          // CreateTable comes after SetFields and before the filter, order and source are set.
          this.tableOpcje_raportowLink0.CreateTable();
          // The filter compares Operator and NaOpcji for equality with the parameters that
          // DataInitialize binds from the parent. Only rows for that one operator and option name
          // match.
          this.tableOpcje_raportowLink0.SetWhereFilter("(Operator = @OperatorMin) AND (NaOpcji = @NaOpcjiMin)");
          // Rows are sorted by the link's key 1, so row 0, the only one DataInitialize reads, is
          // the first match in that key's order.
          this.tableOpcje_raportowLink0.SetOrder(this.tableOpcje_raportowLink0.GetKey(1,true));
          // Storing the source here is what turns on the query and read steps in DataInitialize.
          // InitDatabase must therefore run before the first RowLoadData, as Run does.
          this.DataSource0tableOpcje_raportow=this.tableOpcje_raportowLink0.GetSource();
        }


        /// <summary>
        /// Run the Database-Handler
        /// </summary> 
        public virtual void Run()
        {
            executionControl=new ExecutionControl('M',true,true,true,true);
            // The control is added here and removed at the end of Run. The child Przepisz_60 adds
            // its own control after this one and removes it before this one leaves.
            FormStack.Stack.Add(executionControl);
            // Runs once per Run, before the loop, so the query setup is not repeated for each row.
            InitDatabase();
            // RowLoadData's stop flag is fixed to true. If CurrentDataRow starts at -1, the first
            // call loads row 0 and the second returns false, so the body runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                    // The four mode checks each call Write on their own. If several mode flags are
                    // true at once, Write runs once per true flag. In a mode none of them covers,
                    // nothing is written.
                    if (executionControl.IsCreateMode){
                 tableOpcje_raportowLink0.Write();
        }
                    if (executionControl.IsUpdateMode){
                 tableOpcje_raportowLink0.Write();
        }
                    if (executionControl.IsSelectMode){
                 tableOpcje_raportowLink0.Write();
        }
                    if (executionControl.IsDeleteMode){
                 tableOpcje_raportowLink0.Write();
        }
                //ApplicationEvents
                executionControl.ApplicationEvents();
            }
                // Terminate runs after the loop but before the control leaves FormStack.Stack, and
                // passes the call on to the most recently created child.
                Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate(){
            // terminate all subtasks
            if (TaskPrzepisz_60 != null){
                TaskPrzepisz_60.Terminate();
            }
        }
        /// <summary>
        /// Does nothing until RowInitialize has created a child, and only the latest child receives
        /// the call.
        /// </summary>
        public virtual void CloseForm(){
            if (TaskPrzepisz_60 != null){
                TaskPrzepisz_60.CloseForm();
            }
        }

        /// <summary>
        /// Load Row of data
        /// </summary> 
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while the row loads and turned back on before every return.
            executionControl.DisableKeys=true;
            bool result;
            // stop is constant, so any call after CurrentDataRow has left -1 returns false. The
            // first load sets CurrentDataRow to RowNumber, which is 0, so the second call always
            // ends the loop.
            bool stop=true;
            if (executionControl.CurrentDataRow != -1){
                if (stop){
                    executionControl.DisableKeys=false;
                    return false;
                }
            }
            result=DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                // The link's ResetDirty runs after the link has been filled from the database or
                // with defaults, and before Run reaches Write.
                ResetDirty();
                executionControl.DisableKeys=false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys=false;
            return false;
        }

        /// <summary>
        /// Initialize Databases with data
        /// </summary> 
        private bool DataInitialize(int RowNumber)
        {
          // Identity is cleared first. A found row then sets it again through ReadIdentity, and a
          // missing row leaves it cleared for the new record.
          this.tableOpcje_raportowLink0.ResetIdentity();
            if(DataSource0tableOpcje_raportow!=null)
            {
              // Key values pass through the link's Prepare methods and are bound from the parent
              // on every call. ReinitSource is called only after all four parameters are added, so
              // the source reflects the current operator and option name.
              DataSource0tableOpcje_raportow.AddQuery("OperatorMin",this.tableOpcje_raportowLink0.PrepareOperator(parent.v_operator.Operator));
              DataSource0tableOpcje_raportow.AddQuery("OperatorMax",this.tableOpcje_raportowLink0.PrepareOperator(parent.v_operator.Operator));
              DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMin",this.tableOpcje_raportowLink0.PrepareNaOpcji(parent.v_nazwa));
              DataSource0tableOpcje_raportow.AddQuery("NaOpcjiMax",this.tableOpcje_raportowLink0.PrepareNaOpcji(parent.v_nazwa));
              DataSource0tableOpcje_raportow.ReinitSource();
            }
            if(this.DataSource0tableOpcje_raportow!=null)
            {
                // Only row 0 is read. Further matches, if any, are ignored.
                if(DataSource0tableOpcje_raportow.HasRow(0))
                {
                    // When a match exists, its identity and then every column are copied into the
                    // link, in RegisterFields order.
                    DataRowView dataRow=DataSource0tableOpcje_raportow.ReadRow(0);
                    this.tableOpcje_raportowLink0.ReadIdentity(dataRow);
          this.tableOpcje_raportowLink0.ReadOperator(dataRow);
          this.tableOpcje_raportowLink0.ReadNaOpcji(dataRow);
          this.tableOpcje_raportowLink0.ReadDomyslna(dataRow);
          this.tableOpcje_raportowLink0.ReadLiczUmAmUA(dataRow);
          this.tableOpcje_raportowLink0.ReadLiczUmAmU(dataRow);
          this.tableOpcje_raportowLink0.ReadLiczUmAmNN(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaBilL(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaBilD(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaBilLD(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaBilS(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaBilP(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaPodL(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaPodD(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaPodLD(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaPodS(dataRow);
          this.tableOpcje_raportowLink0.ReadMetodaPodP(dataRow);
          this.tableOpcje_raportowLink0.ReadMetBilPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadMetBilPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadRachBilPodB(dataRow);
          this.tableOpcje_raportowLink0.ReadRachBilPodP(dataRow);
          this.tableOpcje_raportowLink0.ReadRachBilPodO(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstBilTak(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstBilNie(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstBilPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaUstBilPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaProcBilPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadStopaProcBilPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaBilTak(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaBilNie(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaBilPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadBlokadaBilPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwBil1Tak(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwBil1Nie(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwPod1Tak(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwPod1Nie(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwBilPodTak(dataRow);
          this.tableOpcje_raportowLink0.ReadWspPodwBilPodNie(dataRow);
          this.tableOpcje_raportowLink0.ReadWspSkupNkup1Tak(dataRow);
          this.tableOpcje_raportowLink0.ReadWspSkupNkup1Nie(dataRow);
          this.tableOpcje_raportowLink0.ReadSezonowyTak(dataRow);
          this.tableOpcje_raportowLink0.ReadSezonowyNie(dataRow);
          this.tableOpcje_raportowLink0.ReadCalkUmorzTak(dataRow);
          this.tableOpcje_raportowLink0.ReadCalkUmorzNie(dataRow);
          this.tableOpcje_raportowLink0.ReadNKUP0Tak(dataRow);
          this.tableOpcje_raportowLink0.ReadNKUP0Nie(dataRow);
          this.tableOpcje_raportowLink0.ReadRozchRRTak(dataRow);
          this.tableOpcje_raportowLink0.ReadRozchRRNie(dataRow);
          this.tableOpcje_raportowLink0.ReadRozchMMTak(dataRow);
          this.tableOpcje_raportowLink0.ReadRozchMMNie(dataRow);
          this.tableOpcje_raportowLink0.ReadDotacjaTak(dataRow);
          this.tableOpcje_raportowLink0.ReadDotacjaNie(dataRow);
          this.tableOpcje_raportowLink0.ReadUlgaTak(dataRow);
          this.tableOpcje_raportowLink0.ReadUlgaNie(dataRow);
          this.tableOpcje_raportowLink0.ReadUmAmTak(dataRow);
          this.tableOpcje_raportowLink0.ReadUmAmNie(dataRow);
          this.tableOpcje_raportowLink0.ReadCzSklTak(dataRow);
          this.tableOpcje_raportowLink0.ReadCzSklNie(dataRow);
          this.tableOpcje_raportowLink0.ReadWieleMPKTak(dataRow);
          this.tableOpcje_raportowLink0.ReadWieleMPKNie(dataRow);
        }
                else
                {
          // When no row matches, the link is prepared as a new record. Its key columns come from
          // the parent and every other flag is set to false.
          this.tableOpcje_raportowLink0.ResetIdentity();
          // Operator goes into the link's nested Operator member and NaOpcji takes v_nazwa
          // directly. These are the same values bound as query parameters, so a record written
          // afterwards carries the keys that were searched for.
          this.tableOpcje_raportowLink0.Operator.Operator=parent.v_operator.Operator;
          this.tableOpcje_raportowLink0.NaOpcji=parent.v_nazwa;
          this.tableOpcje_raportowLink0.Domyslna.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.LiczUmAmUA.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.LiczUmAmU.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.LiczUmAmNN.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaBilL.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaBilD.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaBilLD.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaBilS.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaBilP.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaPodL.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaPodD.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaPodLD.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaPodS.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetodaPodP.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetBilPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.MetBilPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RachBilPodB.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RachBilPodP.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RachBilPodO.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstBilTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstBilNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstBilPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaUstBilPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaProcBilPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.StopaProcBilPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaBilTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaBilNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaBilPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.BlokadaBilPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwBil1Tak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwBil1Nie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwPod1Tak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwPod1Nie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwBilPodTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspPodwBilPodNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspSkupNkup1Tak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WspSkupNkup1Nie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.SezonowyTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.SezonowyNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.CalkUmorzTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.CalkUmorzNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.NKUP0Tak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.NKUP0Nie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RozchRRTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RozchRRNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RozchMMTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.RozchMMNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.DotacjaTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.DotacjaNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.UlgaTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.UlgaNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.UmAmTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.UmAmNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.CzSklTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.CzSklNie.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WieleMPKTak.Tak_Nie_P=false;
          this.tableOpcje_raportowLink0.WieleMPKNie.Tak_Nie_P=false;
        }
            }
            // Returns true whether a row was found, defaults were set or the source was never
            // initialised, so RowLoadData always treats the load as successful.
            return true;
        }

        /// <summary>
        /// Process key pressed
        /// </summary> 
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Key handling is passed only to the current child. Its return value is dropped, and
            // this method always returns false.
            if (TaskPrzepisz_60 != null){
                TaskPrzepisz_60.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
