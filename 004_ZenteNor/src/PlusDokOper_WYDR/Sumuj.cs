/*
 * Adds one decimal value from the field stack into four running totals kept in a work table, one
 * row per ZnakOnChange code, for the column number supplied by the parent Linia_i_suma program.
 * Run pushes a fresh ExecutionControl onto FormStack.Stack and prepares four filtered data
 * sources. It then loads through RowLoadData, which reads or zeroes each total via DataInitialize.
 * RowInitialize adds the value to every total, and Run writes all four back with Update. The
 * parent must be set before Run, because both the query parameters and the field offset are read
 * from parent.tableDefPrzegl.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusDokOper_WYDR
{
      public class Sumuj
      {
              /// <summary>
              /// Created anew by each Run call and kept on FormStack.Stack only while Run executes;
              /// RowLoadData reads and sets its CurrentDataRow and DisableKeys.
              /// </summary>
              public  ExecutionControl executionControl;
             /// <summary>
             /// Field stack bound to this instance; RegisterFields fills it with the fields of all
             /// four links, and RowInitialize reads the value it totals from it.
             /// </summary>
             public  FieldStack reflect;
              /// <summary>
              /// Data sources for the four links, null until InitDatabase runs; DataInitialize
              /// skips any source that is still null, leaving that link as ResetIdentity left it.
              /// </summary>
              private DataEngine DataSource0tableROB_Sumy_wydruku;
              private DataEngine DataSource6tableROB_Sumy_wydruku;
              private DataEngine DataSource12tableROB_Sumy_wydruku;
              private DataEngine DataSource18tableROB_Sumy_wydruku;
             /// <summary>
             /// Four separate buffers over the same table; DataInitialize ties link 0 to
             /// ZnakOnChange "3", link 6 to "2", link 12 to "1" and link 18 to "O", all for the
             /// same NrSumy.
             /// </summary>
             public  RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink0 = new RalsaDex.TableROB_Sumy_wydruku();
             public  RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink6 = new RalsaDex.TableROB_Sumy_wydruku();
             public  RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink12 = new RalsaDex.TableROB_Sumy_wydruku();
             public  RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink18 = new RalsaDex.TableROB_Sumy_wydruku();

            /// <summary>
            /// Supplies NrKolumny and PoleZBazy through tableDefPrzegl; DataInitialize and
            /// RowInitialize dereference it, so Run needs it set.
            /// </summary>
            [ParentProgram(false,true)]public  Linia_i_suma parent;
            /// <summary>
            /// Leaves parent null, so it must be assigned before Run is called.
            /// </summary>
            public  Sumuj()
              {
                   RegisterFields();
              }

            /// <summary>
            /// Assigns parent before RegisterFields, so both are ready as soon as construction
            /// ends.
            /// </summary>
            public  Sumuj(Linia_i_suma parentControl)
              {
                  parent = parentControl;
                   RegisterFields();
              }

           /// <summary>
           /// Replaces reflect with a new stack, then registers NrSumy, ZnakOnChange and Wartosc
           /// for links 0, 6, 12 and 18 in that order.
           /// </summary>
           private void RegisterFields()
            {
                 reflect = new FieldStack(this,false);      
             tableROB_Sumy_wydrukuLink0.RegisterNrSumy(reflect);
             tableROB_Sumy_wydrukuLink0.RegisterZnakOnChange(reflect);
             tableROB_Sumy_wydrukuLink0.RegisterWartosc(reflect);

             tableROB_Sumy_wydrukuLink6.RegisterNrSumy(reflect);
             tableROB_Sumy_wydrukuLink6.RegisterZnakOnChange(reflect);
             tableROB_Sumy_wydrukuLink6.RegisterWartosc(reflect);

             tableROB_Sumy_wydrukuLink12.RegisterNrSumy(reflect);
             tableROB_Sumy_wydrukuLink12.RegisterZnakOnChange(reflect);
             tableROB_Sumy_wydrukuLink12.RegisterWartosc(reflect);

             tableROB_Sumy_wydrukuLink18.RegisterNrSumy(reflect);
             tableROB_Sumy_wydrukuLink18.RegisterZnakOnChange(reflect);
             tableROB_Sumy_wydrukuLink18.RegisterWartosc(reflect);
            }

            /// <summary>
            /// Called by RowLoadData after every load attempt, on both the found and the empty
            /// path.
            /// </summary>
            private void ResetDirty()
            {
             tableROB_Sumy_wydrukuLink0.ResetDirty();
             tableROB_Sumy_wydrukuLink6.ResetDirty();
             tableROB_Sumy_wydrukuLink12.ResetDirty();
             tableROB_Sumy_wydrukuLink18.ResetDirty();
            }

            /// <summary>
            /// Same as calling the constructor that takes a parent.
            /// </summary>
            public static Sumuj Provide(Linia_i_suma parentControl)
            {
                return new Sumuj(parentControl);
            }

        /// <summary>
        /// Adds the same decimal to all four totals. The field index is FieldNum(97) plus
        /// PoleZBazy.Nr_kolejny minus one, so Nr_kolejny 1 picks the field at FieldNum(97) itself
        /// and Nr_kolejny 3 the field two places after it. For example, a total of 10.50 and a
        /// field value of 2.25 give 12.75 in each link's Wartosc.S_Kwota.
        /// </summary>
        private void RowInitialize()
        {

            tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>((reflect.FieldNum(97) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny) - 1));
            tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>((reflect.FieldNum(97) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny) - 1));
            tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>((reflect.FieldNum(97) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny) - 1));
            tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota = (tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota + reflect.FieldGetCurr<decimal>((reflect.FieldNum(97) + parent.tableDefPrzegl.PoleZBazy.Nr_kolejny) - 1));
        }

        private void InitDatabase()
        {
                tableROB_Sumy_wydrukuLink0.SetFields("NrSumy,ZnakOnChange,Wartosc");
                tableROB_Sumy_wydrukuLink0.CreateTable();
                tableROB_Sumy_wydrukuLink0.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
                tableROB_Sumy_wydrukuLink0.SetOrder(tableROB_Sumy_wydrukuLink0.GetKey(1, true));
                DataSource0tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink0.GetSource();

                tableROB_Sumy_wydrukuLink6.SetFields("NrSumy,ZnakOnChange,Wartosc");
                tableROB_Sumy_wydrukuLink6.CreateTable();
                tableROB_Sumy_wydrukuLink6.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
                tableROB_Sumy_wydrukuLink6.SetOrder(tableROB_Sumy_wydrukuLink6.GetKey(1, true));
                DataSource6tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink6.GetSource();

                tableROB_Sumy_wydrukuLink12.SetFields("NrSumy,ZnakOnChange,Wartosc");
                tableROB_Sumy_wydrukuLink12.CreateTable();
                tableROB_Sumy_wydrukuLink12.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
                tableROB_Sumy_wydrukuLink12.SetOrder(tableROB_Sumy_wydrukuLink12.GetKey(1, true));
                DataSource12tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink12.GetSource();

                tableROB_Sumy_wydrukuLink18.SetFields("NrSumy,ZnakOnChange,Wartosc");
                tableROB_Sumy_wydrukuLink18.CreateTable();
                tableROB_Sumy_wydrukuLink18.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
                tableROB_Sumy_wydrukuLink18.SetOrder(tableROB_Sumy_wydrukuLink18.GetKey(1, true));
                DataSource18tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink18.GetSource();

        }


        /// <summary>
        /// The control is pushed before InitDatabase and removed only after Terminate, so the loop
        /// and Terminate both run while it is on the stack.
        /// </summary>
        public virtual void Run()
        {

           executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();

            // RowLoadData returns false once CurrentDataRow holds anything other than -1, and the
            // first load sets it to 0, so the body runs at most once per Run.
            for(int i = 0; RowLoadData(i); i++)
            {
                // The sum is added after DataInitialize has loaded or zeroed the totals, so a
                // total with no matching row starts from 0.
                RowInitialize();


                // Each mode flag that is true triggers its own Update of all four links, so the
                // links are updated once per flag that is set.
                if(executionControl.IsCreateMode)
                {
                    tableROB_Sumy_wydrukuLink0.Update();
                    tableROB_Sumy_wydrukuLink6.Update();
                    tableROB_Sumy_wydrukuLink12.Update();
                    tableROB_Sumy_wydrukuLink18.Update();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableROB_Sumy_wydrukuLink0.Update();
                    tableROB_Sumy_wydrukuLink6.Update();
                    tableROB_Sumy_wydrukuLink12.Update();
                    tableROB_Sumy_wydrukuLink18.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableROB_Sumy_wydrukuLink0.Update();
                    tableROB_Sumy_wydrukuLink6.Update();
                    tableROB_Sumy_wydrukuLink12.Update();
                    tableROB_Sumy_wydrukuLink18.Update();
                }


                // Runs after the writes for the row, before the next RowLoadData call.
                executionControl.ApplicationEvents();
            }
            
            // Called while the control is still on FormStack.Stack; empty here, so overrides can
            // add work at that point.
            Terminate();
            
            FormStack.Stack.Remove(executionControl);

        }

        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Empty hook that subclasses can override.
        /// </summary>
        public virtual void CloseForm()
        {
        }

       /// <summary>
       /// Keeps keys disabled while loading and re-enables them on every return path; returns true
       /// only when DataInitialize ran and succeeded.
       /// </summary>
       public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

                                       bool result;
            // endOfData is constant true, so only CurrentDataRow decides whether loading stops.
            bool endOfData = true;
            // The load goes ahead only when CurrentDataRow is -1; any other value makes the method
            // return false at once.
            if(executionControl.CurrentDataRow != - 1)
            {
                if(endOfData)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            result = DataInitialize(RowNumber);
            // Recording the row number here is what makes the next call return false.
            executionControl.CurrentDataRow = RowNumber;


            if(result)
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
        /// For each link in the order 0, 6, 12, 18, binds NrSumy to the parent's
        /// NrKolumny.Nr_kolejny converted to decimal and ZnakOnChange to that link's code,
        /// reinitialises the source, then reads its first row or zeroes the link. It returns true
        /// in every case, so a missing row counts as a zero total, not as end of data.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {

            // Identities are cleared first, so a link whose source is null carries no identity
            // from an earlier load.
            tableROB_Sumy_wydrukuLink0.ResetIdentity();
            tableROB_Sumy_wydrukuLink6.ResetIdentity();
            tableROB_Sumy_wydrukuLink12.ResetIdentity();
            tableROB_Sumy_wydrukuLink18.ResetIdentity();
            if(DataSource0tableROB_Sumy_wydruku != null)
            {
            // Min and Max get the same values; the filter from InitDatabase compares NrSumy and
            // ZnakOnChange for equality against the Min values.
            DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink0.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource0tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink0.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("3"));
            DataSource0tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink0.PrepareZnakOnChange("3"));
            DataSource0tableROB_Sumy_wydruku.ReinitSource();
            }


            if(DataSource0tableROB_Sumy_wydruku != null)
            {
                // Only row 0 is read; if the filter matches several rows, the key-1 order set in
                // InitDatabase decides which one that is.
                if(DataSource0tableROB_Sumy_wydruku.HasRow(0))

                {
                    System.Data.DataRowView drv = DataSource0tableROB_Sumy_wydruku.ReadRow(0);

                    tableROB_Sumy_wydrukuLink0.ReadIdentity(drv);
                    tableROB_Sumy_wydrukuLink0.ReadNrSumy(drv);
                    tableROB_Sumy_wydrukuLink0.ReadZnakOnChange(drv);
                    tableROB_Sumy_wydrukuLink0.ReadWartosc(drv);
                }
                else
                {
                    // With no matching row the link is zeroed, so RowInitialize starts this total
                    // from 0 and Update gets a buffer with no identity.
                    tableROB_Sumy_wydrukuLink0.ResetIdentity();
                    tableROB_Sumy_wydrukuLink0.NrSumy.Nr_kolejny = 0;
                    tableROB_Sumy_wydrukuLink0.ZnakOnChange = "";
                    tableROB_Sumy_wydrukuLink0.Wartosc.S_Kwota = 0;
                }
             }
            
            // Same steps as link 0, with code "2".
            if(DataSource6tableROB_Sumy_wydruku != null)
            {
            DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink6.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource6tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink6.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("2"));
            DataSource6tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink6.PrepareZnakOnChange("2"));
            DataSource6tableROB_Sumy_wydruku.ReinitSource();
            }


            if(DataSource6tableROB_Sumy_wydruku != null)
            {
                if(DataSource6tableROB_Sumy_wydruku.HasRow(0))

                {
                    System.Data.DataRowView drv = DataSource6tableROB_Sumy_wydruku.ReadRow(0);

                    tableROB_Sumy_wydrukuLink6.ReadIdentity(drv);
                    tableROB_Sumy_wydrukuLink6.ReadNrSumy(drv);
                    tableROB_Sumy_wydrukuLink6.ReadZnakOnChange(drv);
                    tableROB_Sumy_wydrukuLink6.ReadWartosc(drv);
                }
                else
                {
                    tableROB_Sumy_wydrukuLink6.ResetIdentity();
                    tableROB_Sumy_wydrukuLink6.NrSumy.Nr_kolejny = 0;
                    tableROB_Sumy_wydrukuLink6.ZnakOnChange = "";
                    tableROB_Sumy_wydrukuLink6.Wartosc.S_Kwota = 0;
                }
             }
            
            // Same steps as link 0, with code "1".
            if(DataSource12tableROB_Sumy_wydruku != null)
            {
            DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink12.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource12tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink12.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("1"));
            DataSource12tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink12.PrepareZnakOnChange("1"));
            DataSource12tableROB_Sumy_wydruku.ReinitSource();
            }


            if(DataSource12tableROB_Sumy_wydruku != null)
            {
                if(DataSource12tableROB_Sumy_wydruku.HasRow(0))

                {
                    System.Data.DataRowView drv = DataSource12tableROB_Sumy_wydruku.ReadRow(0);

                    tableROB_Sumy_wydrukuLink12.ReadIdentity(drv);
                    tableROB_Sumy_wydrukuLink12.ReadNrSumy(drv);
                    tableROB_Sumy_wydrukuLink12.ReadZnakOnChange(drv);
                    tableROB_Sumy_wydrukuLink12.ReadWartosc(drv);
                }
                else
                {
                    tableROB_Sumy_wydrukuLink12.ResetIdentity();
                    tableROB_Sumy_wydrukuLink12.NrSumy.Nr_kolejny = 0;
                    tableROB_Sumy_wydrukuLink12.ZnakOnChange = "";
                    tableROB_Sumy_wydrukuLink12.Wartosc.S_Kwota = 0;
                }
             }
            
            // Same steps as link 0, with the letter code "O".
            if(DataSource18tableROB_Sumy_wydruku != null)
            {
            DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMin",tableROB_Sumy_wydrukuLink18.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource18tableROB_Sumy_wydruku.AddQuery("NrSumyMax",tableROB_Sumy_wydrukuLink18.PrepareNrSumy((decimal)(parent.tableDefPrzegl.NrKolumny.Nr_kolejny)));
            DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin",tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("O"));
            DataSource18tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax",tableROB_Sumy_wydrukuLink18.PrepareZnakOnChange("O"));
            DataSource18tableROB_Sumy_wydruku.ReinitSource();
            }


            if(DataSource18tableROB_Sumy_wydruku != null)
            {
                if(DataSource18tableROB_Sumy_wydruku.HasRow(0))

                {
                    System.Data.DataRowView drv = DataSource18tableROB_Sumy_wydruku.ReadRow(0);

                    tableROB_Sumy_wydrukuLink18.ReadIdentity(drv);
                    tableROB_Sumy_wydrukuLink18.ReadNrSumy(drv);
                    tableROB_Sumy_wydrukuLink18.ReadZnakOnChange(drv);
                    tableROB_Sumy_wydrukuLink18.ReadWartosc(drv);
                }
                else
                {
                    tableROB_Sumy_wydrukuLink18.ResetIdentity();
                    tableROB_Sumy_wydrukuLink18.NrSumy.Nr_kolejny = 0;
                    tableROB_Sumy_wydrukuLink18.ZnakOnChange = "";
                    tableROB_Sumy_wydrukuLink18.Wartosc.S_Kwota = 0;
                }
             }
            


            // Reached whether or not any source was present or any row was found.
            return true;
        }

        /// <summary>
        /// Always returns false; this class handles no keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {return false;}
      }
}
