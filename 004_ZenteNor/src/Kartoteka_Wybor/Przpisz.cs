/*
 * Loads or prepares one Kastra_USBO record whose year, month, KRST and inventory number come from
 * the grandparent program, stamps it, and writes it back. Run puts an ExecutionControl on the
 * shared FormStack and builds the table binding and filter in InitDatabase. It then drives a row
 * loop through RowLoadData, which allows at most one pass. In that pass tableKastra_USBOLink0 is
 * filled from the first matching row, or from the key values and per-type defaults when no row
 * matches. The pass then runs the _103 child task, overwrites Komentarz and calls Write for each
 * active mode. Terminate, CloseForm and ProcessKeys are forwarded to the child task once it
 * exists.
 */
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using System;
using System.Windows.Forms;

namespace ZenteNor.Kartoteka_Wybor
{
    /// <summary>
    /// The instance state is shared across Run, InitDatabase, DataInitialize and RowInitialize, so
    /// those methods only make sense in the order Run calls them. An instance is built either
    /// through the constructor taking the Usun_BO parent or through Provide.
    /// </summary>
    public class Przpisz
    {
        /// <summary>
        /// Created fresh in Run and null before that. RowLoadData, and therefore anything reached
        /// from it, needs Run to have assigned this first. Its CurrentDataRow value is what stops
        /// the row loop after one pass.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built over this instance in RegisterFields. Every column of
        /// tableKastra_USBOLink0 except id_num is registered into it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;


        /// <summary>
        /// Set only by the one-argument constructor. DataInitialize reads key values through
        /// parent.parent, so an instance made with the parameterless constructor has a null parent
        /// here and fails when data is initialized.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.Kartoteka_Wybor.Usun_BO parent;
        /// <summary>
        /// Data engine returned by GetSource in InitDatabase. It stays null until InitDatabase
        /// runs, and DataInitialize checks for null before every use.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableKastra_USBO;
        /// <summary>
        /// Child task created and run anew in each pass of RowInitialize. It remains null if no
        /// pass happens, which is why Terminate, CloseForm and ProcessKeys test it before
        /// forwarding.
        /// </summary>
        public ZenteNor.Kartoteka_Wybor._103 Task_103;
        /// <summary>
        /// In-memory buffer for one Kastra_USBO record. Registration, column list, reads and
        /// defaults all go through this single object, so its values are whatever the last read or
        /// default step left.
        /// </summary>
        public RalsaDex.TableKastra_USBO tableKastra_USBOLink0 = new RalsaDex.TableKastra_USBO();




        /* initializers */
        public Przpisz()
        {
            // Registration runs before the one-argument constructor assigns parent, because that
            // constructor chains to this one through this().
            RegisterFields();
        }
        public Przpisz(ZenteNor.Kartoteka_Wybor.Usun_BO parentControl) : this()
        {
            // Storing the parent here is required for DataInitialize, which dereferences
            // parent.parent for all four key values.
            parent = parentControl;
        }

        private void RegisterFields()
        {
            // The FieldStack is created before any Register call because each call receives it.
            // The second constructor argument is passed as false without further use in this file.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The registration order follows the column order given to SetFields in InitDatabase
            // and the Read order in DataInitialize. A column added to or removed from the table
            // needs matching changes in all three lists and in the default block.
            tableKastra_USBOLink0.RegisterRok(reflect);
            tableKastra_USBOLink0.RegisterMiesiac(reflect);
            tableKastra_USBOLink0.RegisterKRST(reflect);
            tableKastra_USBOLink0.RegisterNrInw(reflect);
            tableKastra_USBOLink0.RegisterDSP(reflect);
            tableKastra_USBOLink0.RegisterSyRodzWNP(reflect);
            tableKastra_USBOLink0.RegisterNazwa(reflect);
            tableKastra_USBOLink0.RegisterSyZak(reflect);
            tableKastra_USBOLink0.RegisterSyStan(reflect);
            tableKastra_USBOLink0.RegisterSyMod(reflect);
            tableKastra_USBOLink0.RegisterLiczUmAm(reflect);
            tableKastra_USBOLink0.RegisterRachBilPod(reflect);
            tableKastra_USBOLink0.RegisterMetodaBil(reflect);
            tableKastra_USBOLink0.RegisterMetodaPod(reflect);
            tableKastra_USBOLink0.RegisterStopaUstBil(reflect);
            tableKastra_USBOLink0.RegisterStopaUstPod(reflect);
            tableKastra_USBOLink0.RegisterStopaBil(reflect);
            tableKastra_USBOLink0.RegisterStopaPod(reflect);
            tableKastra_USBOLink0.RegisterWspPodwBil(reflect);
            tableKastra_USBOLink0.RegisterWspPodwPod(reflect);
            tableKastra_USBOLink0.RegisterWspSkupNskup(reflect);
            tableKastra_USBOLink0.RegisterBlokadaBil(reflect);
            tableKastra_USBOLink0.RegisterBlokadaPod(reflect);
            tableKastra_USBOLink0.RegisterSezon(reflect);
            tableKastra_USBOLink0.RegisterOdpisBil(reflect);
            tableKastra_USBOLink0.RegisterOdpisPod(reflect);
            tableKastra_USBOLink0.RegisterWPBORR(reflect);
            tableKastra_USBOLink0.RegisterWPPrzychRR(reflect);
            tableKastra_USBOLink0.RegisterWPRozOgRR(reflect);
            tableKastra_USBOLink0.RegisterWPRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterWPBrutto(reflect);
            tableKastra_USBOLink0.RegisterUmBORR(reflect);
            tableKastra_USBOLink0.RegisterUmPrzychRR(reflect);
            tableKastra_USBOLink0.RegisterUmRozOgRR(reflect);
            tableKastra_USBOLink0.RegisterUmRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterUmBiezRR(reflect);
            tableKastra_USBOLink0.RegisterUmKorRR(reflect);
            tableKastra_USBOLink0.RegisterUmNarast(reflect);
            tableKastra_USBOLink0.RegisterWPBOMM(reflect);
            tableKastra_USBOLink0.RegisterWPPrzychMM(reflect);
            tableKastra_USBOLink0.RegisterWPRozOgMM(reflect);
            tableKastra_USBOLink0.RegisterWPRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterUmBOMM(reflect);
            tableKastra_USBOLink0.RegisterUmPrzychMM(reflect);
            tableKastra_USBOLink0.RegisterUmRozOgMM(reflect);
            tableKastra_USBOLink0.RegisterUmRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterUmBiezMM(reflect);
            tableKastra_USBOLink0.RegisterUmKorMM(reflect);
            tableKastra_USBOLink0.RegisterAmBilBORR(reflect);
            tableKastra_USBOLink0.RegisterAmBilBiezRR(reflect);
            tableKastra_USBOLink0.RegisterAmBilKorRR(reflect);
            tableKastra_USBOLink0.RegisterAmBilRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterAmPodBORR(reflect);
            tableKastra_USBOLink0.RegisterAmPodBiezRR(reflect);
            tableKastra_USBOLink0.RegisterAmPodKorRR(reflect);
            tableKastra_USBOLink0.RegisterAmPodRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterAmBilBOMM(reflect);
            tableKastra_USBOLink0.RegisterAmBilBiezMM(reflect);
            tableKastra_USBOLink0.RegisterAmBilKorMM(reflect);
            tableKastra_USBOLink0.RegisterAmBilRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterAmPodBOMM(reflect);
            tableKastra_USBOLink0.RegisterAmPodBiezMM(reflect);
            tableKastra_USBOLink0.RegisterAmPodKorMM(reflect);
            tableKastra_USBOLink0.RegisterAmPodRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterAmNKUPRR(reflect);
            tableKastra_USBOLink0.RegisterAmNKUPMM(reflect);
            tableKastra_USBOLink0.RegisterAmBilNarast(reflect);
            tableKastra_USBOLink0.RegisterAmPodNarast(reflect);
            tableKastra_USBOLink0.RegisterDotacNKUPNarast(reflect);
            tableKastra_USBOLink0.RegisterDotacNKUPRR(reflect);
            tableKastra_USBOLink0.RegisterDotacNKUPMM(reflect);
            tableKastra_USBOLink0.RegisterDotacNRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterDotacNRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterUlgaInwNarast(reflect);
            tableKastra_USBOLink0.RegisterUlgaInwRR(reflect);
            tableKastra_USBOLink0.RegisterUlgaInwMM(reflect);
            tableKastra_USBOLink0.RegisterUlgaInwRozCzRR(reflect);
            tableKastra_USBOLink0.RegisterUlgaInwRozCzMM(reflect);
            tableKastra_USBOLink0.RegisterSyRoMaj(reflect);
            tableKastra_USBOLink0.RegisterSyGrRoMaj(reflect);
            tableKastra_USBOLink0.RegisterSyGoWy(reflect);
            tableKastra_USBOLink0.RegisterSyRodzDz(reflect);
            tableKastra_USBOLink0.RegisterSumaIloCzSkl(reflect);
            tableKastra_USBOLink0.RegisterSyGrWNP(reflect);
            tableKastra_USBOLink0.RegisterSyDost(reflect);
            tableKastra_USBOLink0.RegisterSyDotacji(reflect);
            tableKastra_USBOLink0.RegisterWskRozchCa(reflect);
            tableKastra_USBOLink0.RegisterWskPrzerzutu(reflect);
            tableKastra_USBOLink0.RegisterWskLaczenia(reflect);
            tableKastra_USBOLink0.RegisterWskPodzialu(reflect);
            tableKastra_USBOLink0.RegisterWspPrzeceny(reflect);
            tableKastra_USBOLink0.RegisterWskZmianKRST(reflect);
            tableKastra_USBOLink0.RegisterWskModerniz(reflect);
            tableKastra_USBOLink0.RegisterWskDokOper(reflect);
            tableKastra_USBOLink0.RegisterWskWNP(reflect);
            tableKastra_USBOLink0.RegisterWskModOpis(reflect);
            tableKastra_USBOLink0.RegisterDzZakup(reflect);
            tableKastra_USBOLink0.RegisterDzPrzych(reflect);
            tableKastra_USBOLink0.RegisterDzRozch(reflect);
            tableKastra_USBOLink0.RegisterDzEkspl(reflect);
            tableKastra_USBOLink0.RegisterRokProd(reflect);
            tableKastra_USBOLink0.RegisterMiesProd(reflect);
            tableKastra_USBOLink0.RegisterNrFabr(reflect);
            tableKastra_USBOLink0.RegisterIloCzSkl(reflect);
            tableKastra_USBOLink0.RegisterSyTyp(reflect);
            tableKastra_USBOLink0.RegisterIloKontMPK(reflect);
            // Komentarz is the last column registered. id_num is not registered here, although
            // SetFields and ReadIdentity handle it.
            tableKastra_USBOLink0.RegisterKomentarz(reflect);
        }

        /// <summary>
        /// Clears change tracking on the link after each load or default fill, so the values just
        /// read or defaulted become the unchanged baseline before RowInitialize modifies Komentarz.
        /// </summary>
        private void ResetDirty()
        {
            tableKastra_USBOLink0.ResetDirty();
        }

        /// <summary>
        /// Factory that simply wraps the one-argument constructor, so the returned instance always
        /// has its parent set.
        /// </summary>
        public static ZenteNor.Kartoteka_Wybor.Przpisz Provide(ZenteNor.Kartoteka_Wybor.Usun_BO parentControl)
        {
            return new ZenteNor.Kartoteka_Wybor.Przpisz(parentControl);
        }

        /// <summary>
        /// Runs after RowLoadData and before any Write, so it sees the record already loaded or
        /// defaulted and its changes become part of the written data.
        /// </summary>
        void RowInitialize()
        {
            // A new _103 task is created with this instance as its parent and run to completion
            // here, before Komentarz is set. Any change it makes to Komentarz is therefore
            // overwritten on the next line.
            Task_103 = _103.Provide(this);
            Task_103.Run();
            // The comment column is replaced unconditionally, whether the row was read or
            // defaulted. It becomes the upper-cased user name immediately followed, with no
            // separator, by the logged user date in DD.MM.YYYY form. For example, user "abc" gives
            // "ABC" followed directly by that date text.
            tableKastra_USBOLink0.Komentarz.Komentarz = (Users.User(0).ToUpper() + ((KMPRuntime.Lang.Dates.DateToString(Users.LoggedUserDate, "DD.MM.YYYY"))));
        }

        /// <summary>
        /// Must run before DataInitialize. It creates the table binding, the parameterized filter
        /// and the sort order, and only then sets DataSource0tableKastra_USBO.
        /// </summary>
        void InitDatabase()
        {
            // The column list starts with id_num and then follows the same order used in
            // RegisterFields and DataInitialize.
            tableKastra_USBOLink0.SetFields("id_num,Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
            tableKastra_USBOLink0.CreateTable();
            // The filter matches on all four key columns using only the Min parameters.
            // DataInitialize must add RokMin, MiesiacMin, KRSTMin and NrInwMin before ReinitSource
            // for the query to be complete.
            tableKastra_USBOLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Rows are ordered by key number 1 of the table with the true flag. This decides which
            // row counts as row 0 when several rows match the filter.
            tableKastra_USBOLink0.SetOrder(tableKastra_USBOLink0.GetKey(1, true));
            // The engine is fetched only after fields, filter and order are set, so it reflects
            // that configuration.
            DataSource0tableKastra_USBO = tableKastra_USBOLink0.GetSource();
        }


        /// <summary>
        /// Pushes the control onto the global FormStack and pops it again after Terminate. Removal
        /// happens only when the method completes normally; an exception thrown in between
        /// propagates with the control still on the stack.
        /// </summary>
        public virtual void Run()
        {
            // A new control is built on every Run call, which replaces any control from a previous
            // call on this instance.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            /* init the database object */
            InitDatabase();

            int RowNumber = 0;

            // RowNumber is 0 on the first test. RowLoadData records it in CurrentDataRow, and on
            // the second test that value is no longer -1, so the loop ends after at most one pass.
            while (RowLoadData(RowNumber))
            {
                // The record is complete before this call: it has been read or defaulted, and its
                // dirty flags have been cleared.
                RowInitialize();

                // Each of the four mode checks below is independent and each calls the same Write.
                // Which checks run depends only on the flags the ExecutionControl reports.
                if (executionControl.IsCreateMode)
                {
                    tableKastra_USBOLink0.Write();
                }


                if (executionControl.IsUpdateMode)
                {
                    tableKastra_USBOLink0.Write();
                }

                if (executionControl.IsSelectMode)
                {
                    tableKastra_USBOLink0.Write();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableKastra_USBOLink0.Write();
                }

                // Lets the runtime process pending application events after the record has been
                // written and before the loop tests for another row.
                executionControl.ApplicationEvents();


                // The increment has no further effect on loading, because after the first pass
                // RowLoadData returns false on CurrentDataRow alone, whatever row number it
                // receives.
                RowNumber += 1;
            }

            // Terminate runs before the control is removed from the stack, so the child task is
            // shut down while this task's control is still registered.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Forwards only when RowInitialize has created the child task. If no pass ran, this does
        /// nothing.
        /// </summary>
        public virtual void Terminate()
        {
            if ((!(Task_103 == null)))
            {
                Task_103.Terminate();
            }
        }

        /// <summary>
        /// Same forwarding rule as Terminate. It is a no-op while Task_103 is null.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((!(Task_103 == null)))
            {
                Task_103.CloseForm();
            }
        }


        /// <summary>
        /// Returns true only when CurrentDataRow is -1 on entry. For example, a first call with
        /// RowNumber 0 loads data and sets CurrentDataRow to 0, and a second call with RowNumber 1
        /// sees 0, which is not -1, and returns false. Keys are disabled for the duration of the
        /// call and enabled again on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Any value other than -1 means a row has already been taken, so nothing is reloaded
            // and the key lock is lifted before returning.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }

            // DataInitialize always returns true in this file, so when this line is reached the
            // true branch below is the one taken.
            bool RowLoaded = DataInitialize(RowNumber);

            // Recording the row number here is what makes the next call stop at the -1 check.
            executionControl.CurrentDataRow = RowNumber;

            // Both branches clear dirty flags and re-enable keys. They differ only in the value
            // returned to the loop.
            if (RowLoaded)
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
        /// Fills tableKastra_USBOLink0 for the key taken from parent.parent. The first matching row
        /// is read in full; without a match, the key columns are copied in and every other column
        /// gets its type's default. If the data source is null, neither step runs and the link
        /// keeps its previous values. The method returns true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The identity is cleared before the query, so a record that ends up unmatched does
            // not keep an id from an earlier read.
            tableKastra_USBOLink0.ResetIdentity();
            // The null check guards against DataInitialize being called before InitDatabase has
            // set the source.
            if ((!(DataSource0tableKastra_USBO == null)))
            {
                // Each key value is passed through the link's Prepare method for its column before
                // being bound. Both Min and Max parameters receive the same value.
                DataSource0tableKastra_USBO.AddQuery("RokMin", tableKastra_USBOLink0.PrepareRok(parent.parent.v_Rok));
                DataSource0tableKastra_USBO.AddQuery("RokMax", tableKastra_USBOLink0.PrepareRok(parent.parent.v_Rok));
                DataSource0tableKastra_USBO.AddQuery("MiesiacMin", tableKastra_USBOLink0.PrepareMiesiac(parent.parent.v_Mc));
                DataSource0tableKastra_USBO.AddQuery("MiesiacMax", tableKastra_USBOLink0.PrepareMiesiac(parent.parent.v_Mc));
                DataSource0tableKastra_USBO.AddQuery("KRSTMin", tableKastra_USBOLink0.PrepareKRST(parent.parent.v_KRST));
                DataSource0tableKastra_USBO.AddQuery("KRSTMax", tableKastra_USBOLink0.PrepareKRST(parent.parent.v_KRST));
                DataSource0tableKastra_USBO.AddQuery("NrInwMin", tableKastra_USBOLink0.PrepareNrInw(parent.parent.v_NrInw));
                DataSource0tableKastra_USBO.AddQuery("NrInwMax", tableKastra_USBOLink0.PrepareNrInw(parent.parent.v_NrInw));
                // Re-runs the source with the parameters just added, so that HasRow and ReadRow
                // below see the current key's result.
                DataSource0tableKastra_USBO.ReinitSource();
            }

            if ((!(DataSource0tableKastra_USBO == null)))
            {
                // Only row 0 is considered. When several rows match, the first in the SetOrder
                // ordering wins and the others are ignored.
                if (DataSource0tableKastra_USBO.HasRow(0))
                {
                    // A single DataRowView is read once and handed to every Read call below, so
                    // all columns come from the same row.
                    System.Data.DataRowView row = DataSource0tableKastra_USBO.ReadRow(0);
                    // The identity is read first, before any column value, restoring what
                    // ResetIdentity cleared at the start of the method.
                    tableKastra_USBOLink0.ReadIdentity(row);
                    tableKastra_USBOLink0.ReadRok(row);
                    tableKastra_USBOLink0.ReadMiesiac(row);
                    tableKastra_USBOLink0.ReadKRST(row);
                    tableKastra_USBOLink0.ReadNrInw(row);
                    tableKastra_USBOLink0.ReadDSP(row);
                    tableKastra_USBOLink0.ReadSyRodzWNP(row);
                    tableKastra_USBOLink0.ReadNazwa(row);
                    tableKastra_USBOLink0.ReadSyZak(row);
                    tableKastra_USBOLink0.ReadSyStan(row);
                    tableKastra_USBOLink0.ReadSyMod(row);
                    tableKastra_USBOLink0.ReadLiczUmAm(row);
                    tableKastra_USBOLink0.ReadRachBilPod(row);
                    tableKastra_USBOLink0.ReadMetodaBil(row);
                    tableKastra_USBOLink0.ReadMetodaPod(row);
                    tableKastra_USBOLink0.ReadStopaUstBil(row);
                    tableKastra_USBOLink0.ReadStopaUstPod(row);
                    tableKastra_USBOLink0.ReadStopaBil(row);
                    tableKastra_USBOLink0.ReadStopaPod(row);
                    tableKastra_USBOLink0.ReadWspPodwBil(row);
                    tableKastra_USBOLink0.ReadWspPodwPod(row);
                    tableKastra_USBOLink0.ReadWspSkupNskup(row);
                    tableKastra_USBOLink0.ReadBlokadaBil(row);
                    tableKastra_USBOLink0.ReadBlokadaPod(row);
                    tableKastra_USBOLink0.ReadSezon(row);
                    tableKastra_USBOLink0.ReadOdpisBil(row);
                    tableKastra_USBOLink0.ReadOdpisPod(row);
                    tableKastra_USBOLink0.ReadWPBORR(row);
                    tableKastra_USBOLink0.ReadWPPrzychRR(row);
                    tableKastra_USBOLink0.ReadWPRozOgRR(row);
                    tableKastra_USBOLink0.ReadWPRozCzRR(row);
                    tableKastra_USBOLink0.ReadWPBrutto(row);
                    tableKastra_USBOLink0.ReadUmBORR(row);
                    tableKastra_USBOLink0.ReadUmPrzychRR(row);
                    tableKastra_USBOLink0.ReadUmRozOgRR(row);
                    tableKastra_USBOLink0.ReadUmRozCzRR(row);
                    tableKastra_USBOLink0.ReadUmBiezRR(row);
                    tableKastra_USBOLink0.ReadUmKorRR(row);
                    tableKastra_USBOLink0.ReadUmNarast(row);
                    tableKastra_USBOLink0.ReadWPBOMM(row);
                    tableKastra_USBOLink0.ReadWPPrzychMM(row);
                    tableKastra_USBOLink0.ReadWPRozOgMM(row);
                    tableKastra_USBOLink0.ReadWPRozCzMM(row);
                    tableKastra_USBOLink0.ReadUmBOMM(row);
                    tableKastra_USBOLink0.ReadUmPrzychMM(row);
                    tableKastra_USBOLink0.ReadUmRozOgMM(row);
                    tableKastra_USBOLink0.ReadUmRozCzMM(row);
                    tableKastra_USBOLink0.ReadUmBiezMM(row);
                    tableKastra_USBOLink0.ReadUmKorMM(row);
                    tableKastra_USBOLink0.ReadAmBilBORR(row);
                    tableKastra_USBOLink0.ReadAmBilBiezRR(row);
                    tableKastra_USBOLink0.ReadAmBilKorRR(row);
                    tableKastra_USBOLink0.ReadAmBilRozCzRR(row);
                    tableKastra_USBOLink0.ReadAmPodBORR(row);
                    tableKastra_USBOLink0.ReadAmPodBiezRR(row);
                    tableKastra_USBOLink0.ReadAmPodKorRR(row);
                    tableKastra_USBOLink0.ReadAmPodRozCzRR(row);
                    tableKastra_USBOLink0.ReadAmBilBOMM(row);
                    tableKastra_USBOLink0.ReadAmBilBiezMM(row);
                    tableKastra_USBOLink0.ReadAmBilKorMM(row);
                    tableKastra_USBOLink0.ReadAmBilRozCzMM(row);
                    tableKastra_USBOLink0.ReadAmPodBOMM(row);
                    tableKastra_USBOLink0.ReadAmPodBiezMM(row);
                    tableKastra_USBOLink0.ReadAmPodKorMM(row);
                    tableKastra_USBOLink0.ReadAmPodRozCzMM(row);
                    tableKastra_USBOLink0.ReadAmNKUPRR(row);
                    tableKastra_USBOLink0.ReadAmNKUPMM(row);
                    tableKastra_USBOLink0.ReadAmBilNarast(row);
                    tableKastra_USBOLink0.ReadAmPodNarast(row);
                    tableKastra_USBOLink0.ReadDotacNKUPNarast(row);
                    tableKastra_USBOLink0.ReadDotacNKUPRR(row);
                    tableKastra_USBOLink0.ReadDotacNKUPMM(row);
                    tableKastra_USBOLink0.ReadDotacNRozCzRR(row);
                    tableKastra_USBOLink0.ReadDotacNRozCzMM(row);
                    tableKastra_USBOLink0.ReadUlgaInwNarast(row);
                    tableKastra_USBOLink0.ReadUlgaInwRR(row);
                    tableKastra_USBOLink0.ReadUlgaInwMM(row);
                    tableKastra_USBOLink0.ReadUlgaInwRozCzRR(row);
                    tableKastra_USBOLink0.ReadUlgaInwRozCzMM(row);
                    tableKastra_USBOLink0.ReadSyRoMaj(row);
                    tableKastra_USBOLink0.ReadSyGrRoMaj(row);
                    tableKastra_USBOLink0.ReadSyGoWy(row);
                    tableKastra_USBOLink0.ReadSyRodzDz(row);
                    tableKastra_USBOLink0.ReadSumaIloCzSkl(row);
                    tableKastra_USBOLink0.ReadSyGrWNP(row);
                    tableKastra_USBOLink0.ReadSyDost(row);
                    tableKastra_USBOLink0.ReadSyDotacji(row);
                    tableKastra_USBOLink0.ReadWskRozchCa(row);
                    tableKastra_USBOLink0.ReadWskPrzerzutu(row);
                    tableKastra_USBOLink0.ReadWskLaczenia(row);
                    tableKastra_USBOLink0.ReadWskPodzialu(row);
                    tableKastra_USBOLink0.ReadWspPrzeceny(row);
                    tableKastra_USBOLink0.ReadWskZmianKRST(row);
                    tableKastra_USBOLink0.ReadWskModerniz(row);
                    tableKastra_USBOLink0.ReadWskDokOper(row);
                    tableKastra_USBOLink0.ReadWskWNP(row);
                    tableKastra_USBOLink0.ReadWskModOpis(row);
                    tableKastra_USBOLink0.ReadDzZakup(row);
                    tableKastra_USBOLink0.ReadDzPrzych(row);
                    tableKastra_USBOLink0.ReadDzRozch(row);
                    tableKastra_USBOLink0.ReadDzEkspl(row);
                    tableKastra_USBOLink0.ReadRokProd(row);
                    tableKastra_USBOLink0.ReadMiesProd(row);
                    tableKastra_USBOLink0.ReadNrFabr(row);
                    tableKastra_USBOLink0.ReadIloCzSkl(row);
                    tableKastra_USBOLink0.ReadSyTyp(row);
                    tableKastra_USBOLink0.ReadIloKontMPK(row);
                    tableKastra_USBOLink0.ReadKomentarz(row);
                }
                else
                {
                    // No stored row matches the key, so the identity stays cleared and the record
                    // is built from the four key values plus defaults.
                    tableKastra_USBOLink0.ResetIdentity();
                    // Year, month and KRST are copied straight from the grandparent, so the
                    // defaulted record carries the same key that the filter searched for.
                    tableKastra_USBOLink0.Rok.Rok = parent.parent.v_Rok;
                    tableKastra_USBOLink0.Miesiac.Miesiac = parent.parent.v_Mc;
                    tableKastra_USBOLink0.KRST.KRST = parent.parent.v_KRST;
                    // The inventory number is set through the S_Indeks member of NrInw.
                    tableKastra_USBOLink0.NrInw.S_Indeks = parent.parent.v_NrInw;
                    // Defaults depend on the member type: strings become "", int and decimal
                    // amounts become 0, and Tak_Nie_P flags become false.
                    tableKastra_USBOLink0.DSP.DSP = "";
                    tableKastra_USBOLink0.SyRodzWNP.SySlownik = "";
                    tableKastra_USBOLink0.Nazwa.NZ_asortymentu = "";
                    tableKastra_USBOLink0.SyZak.SY_zakladu_Z = (int)(0);
                    tableKastra_USBOLink0.SyStan.Konto_anal_ = (int)(0);
                    tableKastra_USBOLink0.SyMod.Konto_anal_ = (int)(0);
                    tableKastra_USBOLink0.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                    tableKastra_USBOLink0.RachBilPod.S_Amort_podat_bilan_ = "";
                    tableKastra_USBOLink0.MetodaBil.S_Metoda_amortyzacji = "";
                    tableKastra_USBOLink0.MetodaPod.S_Metoda_amortyzacji = "";
                    tableKastra_USBOLink0.StopaUstBil.Tak_Nie_P = false;
                    tableKastra_USBOLink0.StopaUstPod.Tak_Nie_P = false;
                    tableKastra_USBOLink0.StopaBil.S_Procent = (decimal)(0);
                    tableKastra_USBOLink0.StopaPod.S_Procent = (decimal)(0);
                    tableKastra_USBOLink0.WspPodwBil.S_Wspolczynnik_podw_ = (decimal)(0);
                    tableKastra_USBOLink0.WspPodwPod.S_Wspolczynnik_podw_ = (decimal)(0);
                    tableKastra_USBOLink0.WspSkupNskup.S_Procent = (decimal)(0);
                    tableKastra_USBOLink0.BlokadaBil.Tak_Nie_P = false;
                    tableKastra_USBOLink0.BlokadaPod.Tak_Nie_P = false;
                    tableKastra_USBOLink0.Sezon.Tak_Nie_P = false;
                    tableKastra_USBOLink0.OdpisBil.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.OdpisPod.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPBORR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPPrzychRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPRozOgRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPBrutto.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmBORR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmPrzychRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmRozOgRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmBiezRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmKorRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmNarast.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPBOMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPPrzychMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPRozOgMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.WPRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmBOMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmPrzychMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmRozOgMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmBiezMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UmKorMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilBORR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilBiezRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilKorRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodBORR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodBiezRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodKorRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilBOMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilBiezMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilKorMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodBOMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodBiezMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodKorMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmNKUPRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmNKUPMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmBilNarast.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.AmPodNarast.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.DotacNKUPNarast.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.DotacNKUPRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.DotacNKUPMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.DotacNRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.DotacNRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UlgaInwNarast.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UlgaInwRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UlgaInwMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UlgaInwRozCzRR.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.UlgaInwRozCzMM.S_Kwota = (decimal)(0);
                    tableKastra_USBOLink0.SyRoMaj.SySlownik = "";
                    tableKastra_USBOLink0.SyGrRoMaj.SySlownik = "";
                    tableKastra_USBOLink0.SyGoWy.SySlownik = "";
                    tableKastra_USBOLink0.SyRodzDz.SySlownik = "";
                    tableKastra_USBOLink0.SumaIloCzSkl.SySlownik = "";
                    tableKastra_USBOLink0.SyGrWNP.SySlownik = "";
                    tableKastra_USBOLink0.SyDost.Konto_anal_ = (int)(0);
                    tableKastra_USBOLink0.SyDotacji.SySlownik = "";
                    tableKastra_USBOLink0.WskRozchCa.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskPrzerzutu.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskLaczenia.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskPodzialu.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WspPrzeceny.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskZmianKRST.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskModerniz.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskDokOper.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskWNP.Tak_Nie_P = false;
                    tableKastra_USBOLink0.WskModOpis.Tak_Nie_P = false;
                    // The four date columns start at the runtime's InitialDate rather than a null
                    // value.
                    tableKastra_USBOLink0.DzZakup.Data = KMPRuntime.Lang.Dates.InitialDate;
                    tableKastra_USBOLink0.DzPrzych.Data = KMPRuntime.Lang.Dates.InitialDate;
                    tableKastra_USBOLink0.DzRozch.Data = KMPRuntime.Lang.Dates.InitialDate;
                    tableKastra_USBOLink0.DzEkspl.Data = KMPRuntime.Lang.Dates.InitialDate;
                    // The production year and month are set to zero through explicit short and
                    // byte casts that match their member types.
                    tableKastra_USBOLink0.RokProd.Rok = (short)(0);
                    tableKastra_USBOLink0.MiesProd.Miesiac = (byte)(0);
                    tableKastra_USBOLink0.NrFabr.NrFabr = "";
                    tableKastra_USBOLink0.IloCzSkl.NrCzSkl = (int)(0);
                    tableKastra_USBOLink0.SyTyp.SySlownik = "";
                    // IloKontMPK is assigned on the link directly, unlike the other columns, which
                    // are set through a nested member.
                    tableKastra_USBOLink0.IloKontMPK = (int)(0);
                    // Komentarz starts empty here but is replaced in RowInitialize before any
                    // Write.
                    tableKastra_USBOLink0.Komentarz.Komentarz = "";
                }
            }
            // The method returns true even when the source is null or no row matched. Callers
            // cannot tell from this value whether a stored row was found.
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to the child task when one exists and ignores its result. The method
        /// always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((!(Task_103 == null)))
            {
                Task_103.ProcessKeys(sendKeyBack);
            }

            return false;
        }


    }
}
