/*
 * Checks the parent's v_Rok, v_Mc, v_KRST and v_NrInw against three table lookups. When the mode
 * allows, it writes the current user's upper-case name into Komentarz. Run calls InitDatabase to
 * build three filtered sources, then loads a single row. DataInitialize queries each source and
 * sets one found-flag per source. RowInitialize turns those flags into the parent's v_jestNrInw,
 * vs_bojuzbylST and v_KRST, and in modes Z and B also starts the step-record and KASTRA-write
 * programs. InitDatabase must run before DataInitialize, because the DataEngine fields stay null
 * until then and every query is skipped.
 */
using System;
using System.Data;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.Kartoteka_Wybor
{
    /// <summary>
    /// Each of its three flags follows the same pattern: a raw field, a dirty flag, a change event
    /// and a string form.
    /// </summary>
    public class KartotekaWyborSprST
    {
        public      ExecutionControl executionControl;
        public      FieldStack reflect;
        /// <summary>
        /// The same format drives both directions of v_jestKASTRA_String, so text produced by the
        /// getter parses back in the setter.
        /// </summary>
        private   const string format_v_jestKASTRA = "X";
        public           bool field_v_jestKASTRA;
        /// <summary>
        /// The setter sets this only on a real change. RowLoadData calls ResetDirty right after
        /// loading, so the flag is cleared after the flags are set from the sources.
        /// </summary>
        public           bool isDirty_v_jestKASTRA;
        public   virtual string Formatv_jestKASTRA
        {
            get
            {
                return format_v_jestKASTRA;
            }
        }
        /// <summary>
        /// Assigning the current value does nothing: no dirty mark and no event. Only a change
        /// marks the field dirty and raises eventUpdate_v_jestKASTRA with null event arguments.
        /// </summary>
        public   virtual bool v_jestKASTRA
        {
            get
            {
                return field_v_jestKASTRA;
            }
            set
            {
                if(field_v_jestKASTRA != value)
                {
                    field_v_jestKASTRA = value;
                    isDirty_v_jestKASTRA = true;
                    if(eventUpdate_v_jestKASTRA != null)
                    {
                        eventUpdate_v_jestKASTRA(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The text form goes through the bool property, so setting it from text also marks the
        /// field dirty and raises the event when the parsed value differs.
        /// </summary>
        public   virtual string v_jestKASTRA_String
        {
            get
            {
                return Language.Str(v_jestKASTRA, format_v_jestKASTRA);
            }
            set
            {
                v_jestKASTRA = Language.ValBool(value, format_v_jestKASTRA, null, false);
            }
        }
        /// <summary>
        /// Raised only from the v_jestKASTRA setter. This also happens while DataInitialize loads a
        /// row, because the setter is used there.
        /// </summary>
        public event EventHandler eventUpdate_v_jestKASTRA;
        private   const string format_v_jestKASTRA_KOP = "X";
        /// <summary>
        /// True when the KASTRA_KOP source returned a row matching all four keys: year, month, KRST
        /// and NrInw.
        /// </summary>
        public           bool field_v_jestKASTRA_KOP;
        public           bool isDirty_v_jestKASTRA_KOP;
        public   virtual string Formatv_jestKASTRA_KOP
        {
            get
            {
                return format_v_jestKASTRA_KOP;
            }
        }
        public   virtual bool v_jestKASTRA_KOP
        {
            get
            {
                return field_v_jestKASTRA_KOP;
            }
            set
            {
                if(field_v_jestKASTRA_KOP != value)
                {
                    field_v_jestKASTRA_KOP = value;
                    isDirty_v_jestKASTRA_KOP = true;
                    if(eventUpdate_v_jestKASTRA_KOP != null)
                    {
                        eventUpdate_v_jestKASTRA_KOP(this, null);
                    }
                }
            }
        }
        public   virtual string v_jestKASTRA_KOP_String
        {
            get
            {
                return Language.Str(v_jestKASTRA_KOP, format_v_jestKASTRA_KOP);
            }
            set
            {
                v_jestKASTRA_KOP = Language.ValBool(value, format_v_jestKASTRA_KOP, null, false);
            }
        }
        public event EventHandler eventUpdate_v_jestKASTRA_KOP;
        private   const string format_v_jestKASTRA_UQ = "X";
        /// <summary>
        /// True when the link-19 source found a row by year, month and NrInw alone. KRST plays no
        /// part in this lookup.
        /// </summary>
        public           bool field_v_jestKASTRA_UQ;
        public           bool isDirty_v_jestKASTRA_UQ;
        public   virtual string Formatv_jestKASTRA_UQ
        {
            get
            {
                return format_v_jestKASTRA_UQ;
            }
        }
        public   virtual bool v_jestKASTRA_UQ
        {
            get
            {
                return field_v_jestKASTRA_UQ;
            }
            set
            {
                if(field_v_jestKASTRA_UQ != value)
                {
                    field_v_jestKASTRA_UQ = value;
                    isDirty_v_jestKASTRA_UQ = true;
                    if(eventUpdate_v_jestKASTRA_UQ != null)
                    {
                        eventUpdate_v_jestKASTRA_UQ(this, null);
                    }
                }
            }
        }
        public   virtual string v_jestKASTRA_UQ_String
        {
            get
            {
                return Language.Str(v_jestKASTRA_UQ, format_v_jestKASTRA_UQ);
            }
            set
            {
                v_jestKASTRA_UQ = Language.ValBool(value, format_v_jestKASTRA_UQ, null, false);
            }
        }
        public event EventHandler eventUpdate_v_jestKASTRA_UQ;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public KartotekaWyborOdczyt parent;
        public TableAMNKaSTra tableAMNKaSTraLink1 = new TableAMNKaSTra();
        public TableKastra_KOP tableKastra_KOPLink10 = new TableKastra_KOP();
        /// <summary>
        /// A second link to the same table type as link 1. It is filtered without KRST and ordered
        /// by key _8 in InitDatabase.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink19 = new TableAMNKaSTra();
        /// <summary>
        /// These stay null until InitDatabase assigns them; DataInitialize skips any source that is
        /// still null.
        /// </summary>
        DataEngine DataSource1tableAMNKaSTra;
        DataEngine DataSource10tableKastra_KOP;
        DataEngine DataSource19tableAMNKaSTra;
        /// <summary>
        /// Created only by RowInitialize in mode B, so it stays null in every other mode.
        /// </summary>
        public  LinkWrite_KASTRA TaskLinkWrite_KASTRA;
        /// <summary>
        /// Created only in modes Z and B; Terminate, CloseForm and ProcessKeys check it for null
        /// before use.
        /// </summary>
        public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        public KartotekaWyborSprST()
        {
          RegisterFields();
        }
        public KartotekaWyborSprST(KartotekaWyborOdczyt parentControl)
        {
          this.parent = parentControl;
          RegisterFields();
        }
        /// <summary>
        /// Registers each flag with four delegates: a getter, a setter that goes through the
        /// property, a raw setter that writes the field directly, and a dirty check. It then
        /// registers each link's columns.
        /// </summary>
        void RegisterFields()
        {
          reflect = new FieldStack(this, false);
          // The third delegate writes field_v_jestKASTRA directly, so a value set through it
          // neither marks the field dirty nor raises the event.
          reflect.Register("v_jestKASTRA", null, typeof(System.Boolean), new FieldStack.GetValue(delegate{return v_jestKASTRA;}), new FieldStack.SetValue(delegate (object val){v_jestKASTRA = (System.Boolean)val;}), new FieldStack.SetValue(delegate (object val) { field_v_jestKASTRA = (System.Boolean)val; }), new FieldStack.IsDirty(delegate { return isDirty_v_jestKASTRA; }));
          tableAMNKaSTraLink1.RegisterRok(reflect);
          tableAMNKaSTraLink1.RegisterMiesiac(reflect);
          tableAMNKaSTraLink1.RegisterKRST(reflect);
          tableAMNKaSTraLink1.RegisterNrInw(reflect);
          tableAMNKaSTraLink1.RegisterKomentarz(reflect);
          reflect.Register("v_jestKASTRA_KOP", null, typeof(System.Boolean), new FieldStack.GetValue(delegate{return v_jestKASTRA_KOP;}), new FieldStack.SetValue(delegate (object val){v_jestKASTRA_KOP = (System.Boolean)val;}), new FieldStack.SetValue(delegate (object val) { field_v_jestKASTRA_KOP = (System.Boolean)val; }), new FieldStack.IsDirty(delegate { return isDirty_v_jestKASTRA_KOP; }));
          tableKastra_KOPLink10.RegisterRok(reflect);
          tableKastra_KOPLink10.RegisterMiesiac(reflect);
          tableKastra_KOPLink10.RegisterKRST(reflect);
          tableKastra_KOPLink10.RegisterNrInw(reflect);
          tableKastra_KOPLink10.RegisterKomentarz(reflect);
          reflect.Register("v_jestKASTRA_UQ", null, typeof(System.Boolean), new FieldStack.GetValue(delegate{return v_jestKASTRA_UQ;}), new FieldStack.SetValue(delegate (object val){v_jestKASTRA_UQ = (System.Boolean)val;}), new FieldStack.SetValue(delegate (object val) { field_v_jestKASTRA_UQ = (System.Boolean)val; }), new FieldStack.IsDirty(delegate { return isDirty_v_jestKASTRA_UQ; }));
          tableAMNKaSTraLink19.RegisterRok(reflect);
          tableAMNKaSTraLink19.RegisterMiesiac(reflect);
          // Link 19 registers NrInw before KRST, the same order as its field list in InitDatabase.
          tableAMNKaSTraLink19.RegisterNrInw(reflect);
          tableAMNKaSTraLink19.RegisterKRST(reflect);
          tableAMNKaSTraLink19.RegisterKomentarz(reflect);
        }
        /// <summary>
        /// Clears the three flag dirty marks and then the dirty state held by each table link.
        /// </summary>
        void ResetDirty()
        {
          isDirty_v_jestKASTRA = false;
          isDirty_v_jestKASTRA_KOP = false;
          isDirty_v_jestKASTRA_UQ = false;
          tableAMNKaSTraLink1.ResetDirty();
          tableKastra_KOPLink10.ResetDirty();
          tableAMNKaSTraLink19.ResetDirty();
        }
        public static KartotekaWyborSprST Provide(KartotekaWyborOdczyt parentControl)
        {
          return new KartotekaWyborSprST(parentControl);
        }
        /// <summary>
        /// Runs after a row is loaded. The NrInwUniq setting of tableAMParAmorLink18 in
        /// parent.parent chooses which lookup counts.
        /// </summary>
        void RowInitialize()
        {
          // With NrInwUniq false, only the four-key lookup counts: v_jestKASTRA true gives true,
          // whatever v_jestKASTRA_UQ holds. With NrInwUniq true, only the lookup without KRST
          // counts. vs_bojuzbylST on the grandparent gets the same value.
          parent.v_jestNrInw = (v_jestKASTRA && !parent.parent.tableAMParAmorLink18.NrInwUniq)||
                               (v_jestKASTRA_UQ && parent.parent.tableAMParAmorLink18.NrInwUniq);
          parent.parent.vs_bojuzbylST = (v_jestKASTRA && !parent.parent.tableAMParAmorLink18.NrInwUniq)||
                                 (v_jestKASTRA_UQ && parent.parent.tableAMParAmorLink18.NrInwUniq);
          // When the number is unique and a row was found without KRST, the stored KRST overwrites
          // parent.v_KRST. The key built below therefore uses the stored KRST.
          if(v_jestKASTRA_UQ && parent.parent.tableAMParAmorLink18.NrInwUniq)
            parent.v_KRST = (int) tableAMNKaSTraLink19.KRST;
          // Mode V always passes. Modes Z and B pass only when the trimmed, upper-cased Komentarz
          // of the KASTRA_KOP row is empty or equals the current user's name in upper case. In any
          // other mode, or on a failed check, nothing here runs and parent._blokadaOk keeps its
          // value.
          if(Strings.StrEquals(parent.parent.PAR_Tryb, "V") ||
             ((Strings.StrEquals(parent.parent.PAR_Tryb, "Z") ||
               Strings.StrEquals(parent.parent.PAR_Tryb, "B")) &&
              (Strings.StrEquals(Strings.STrim(tableKastra_KOPLink10.Komentarz.Komentarz.ToUpper()), "") ||
               Strings.StrEquals(Strings.STrim(tableKastra_KOPLink10.Komentarz.Komentarz.ToUpper()),
                                 KMPRuntime.Auth.Users.User(0).ToUpper()))))
          {
            if(Strings.StrEquals(parent.parent.PAR_Tryb, "Z") ||
               Strings.StrEquals(parent.parent.PAR_Tryb, "B"))
            {
              // Resolved through the repository on each pass and kept in the field, so Terminate,
              // CloseForm and ProcessKeys can reach it.
              ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
              // The key is "KST", then the mode, then four digits for v0_Rok, four for the year,
              // two for the month, three zero-padded digits for KRST, then the inventory number.
              // For example, mode Z, years 2023 and 2024, month 5, KRST 12 and number AB1 give
              // "KSTZ202320240501 2AB1" if "#2" pads the month with a space, or
              // "KSTZ2023202405012AB1" otherwise.
              ProgP_Zapis_kroku_dokumentTRANS.Run("KST" + parent.parent.PAR_Tryb + Language.Str(parent.parent.v0_Rok, "#4") + Language.Str(parent.v_Rok, "#4") +
                                                  Language.Str(parent.v_Mc, "#2") + Language.Str(parent.v_KRST, "#3Z0" )+ parent.v_NrInw);

            }
            if(Strings.StrEquals(parent.parent.PAR_Tryb, "Z") ||
               Strings.StrEquals(parent.parent.PAR_Tryb, "B"))
            {
              // The name is set on the link only. It reaches the table when a create, update or
              // delete mode makes Run call Update after RowInitialize.
              tableAMNKaSTraLink1.Komentarz = KMPRuntime.Auth.Users.User(0).ToUpper();
            }
            if(Strings.StrEquals(parent.parent.PAR_Tryb, "Z") ||
               Strings.StrEquals(parent.parent.PAR_Tryb, "B"))
            {
              // Link 19 is stamped only when inventory numbers are unique, matching the lookup
              // chosen above.
              if(parent.parent.tableAMParAmorLink18.NrInwUniq)
                tableAMNKaSTraLink19.Komentarz = KMPRuntime.Auth.Users.User(0).ToUpper();
            }
            // Only mode B writes KASTRA through the child task. Its Run finishes inside
            // RowInitialize, before Run's own Update calls.
            if(Strings.StrEquals(parent.parent.PAR_Tryb, "B"))
            {
              TaskLinkWrite_KASTRA = LinkWrite_KASTRA.Provide(this);
              TaskLinkWrite_KASTRA.Run();
            }
            // Set in every mode that passed the check above, including V, which writes nothing.
            parent._blokadaOk = true;
          }
        }
        void InitDatabase()
        {
          tableAMNKaSTraLink1.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
          tableAMNKaSTraLink1.CreateTable();
          tableAMNKaSTraLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
          tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(TableAMNKaSTra.Key._1, true));
          DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
          tableKastra_KOPLink10.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
          tableKastra_KOPLink10.CreateTable();
          tableKastra_KOPLink10.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
          tableKastra_KOPLink10.SetOrder(tableKastra_KOPLink10.GetKey(TableKastra_KOP.Key._1, true));
          DataSource10tableKastra_KOP = tableKastra_KOPLink10.GetSource();
          tableAMNKaSTraLink19.SetFields("Rok,Miesiac,NrInw,KRST,Komentarz");
          tableAMNKaSTraLink19.CreateTable();
          // No KRST term here, so this source matches an inventory number in any KRST for the
          // given year and month.
          tableAMNKaSTraLink19.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (NrInw = @NrInwMin)");
          tableAMNKaSTraLink19.SetOrder(tableAMNKaSTraLink19.GetKey(TableAMNKaSTra.Key._8, true));
          DataSource19tableAMNKaSTra = tableAMNKaSTraLink19.GetSource();
        }
        /// <summary>
        /// The mode flags passed to ExecutionControl decide which Update block below runs. The
        /// control is pushed on FormStack for the duration and removed after Terminate.
        /// </summary>
        public virtual void Run()
        {
          executionControl = new ExecutionControl('M', true, true, true, true);
          FormStack.Stack.Add(executionControl);
          InitDatabase();
          int RowNumber = 0;
          // DataInitialize always returns true and sets CurrentDataRow to 0. The second
          // RowLoadData call then returns false, so the body runs at most once, and not at all if
          // CurrentDataRow is not -1 at the start.
          while(RowLoadData(RowNumber))
          {
            RowInitialize();
            // Each mode block writes the three links back in the same order: 1, 10, 19.
            if(executionControl.IsCreateMode)
            {
              tableAMNKaSTraLink1.Update();
              tableKastra_KOPLink10.Update();
              tableAMNKaSTraLink19.Update();
            }
            if(executionControl.IsUpdateMode)
            {
              tableAMNKaSTraLink1.Update();
              tableKastra_KOPLink10.Update();
              tableAMNKaSTraLink19.Update();
            }
            if(executionControl.IsDeleteMode)
            {
              tableAMNKaSTraLink1.Update();
              tableKastra_KOPLink10.Update();
              tableAMNKaSTraLink19.Update();
            }
            // Lets the runtime process pending events for the loaded row before the next
            // RowLoadData call ends the loop.
            executionControl.ApplicationEvents();
            RowNumber++;
          }
          Terminate();
          FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Each child program exists only if RowInitialize created it, so each is checked for null
        /// first.
        /// </summary>
        public virtual void Terminate()
        {
          if(TaskLinkWrite_KASTRA != null)
            TaskLinkWrite_KASTRA.Terminate();
          if(ProgP_Zapis_kroku_dokumentTRANS != null)
            ProgP_Zapis_kroku_dokumentTRANS.Terminate();
        }
        public virtual void CloseForm()
        {
          if(TaskLinkWrite_KASTRA != null)
            TaskLinkWrite_KASTRA.CloseForm();
          if(ProgP_Zapis_kroku_dokumentTRANS != null)
            ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
        }
        /// <summary>
        /// Keys stay disabled while data loads, and are re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
          executionControl.DisableKeys = true;
          // Any row other than -1 counts as already loaded and ends the caller's loop; the leading
          // "true &&" does not affect the result.
          bool iSize = true && (executionControl.CurrentDataRow != -1);
          if(iSize)
          {
            executionControl.DisableKeys = false;
            return false;
          }
          bool retVal = DataInitialize(RowNumber);
          // This is stored before the result is checked, so even a failed load makes the next call
          // return false.
          executionControl.CurrentDataRow = RowNumber;
          if(retVal)
          {
            // Clears the dirty marks left by the setters during loading, so freshly read values do
            // not look like user changes.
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
        /// Reads each of the three sources in turn with the parent's current keys and sets the
        /// matching found-flag. It always returns true, whether or not rows were found.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
          // Clears the identities first, so a link whose source is null does not keep the identity
          // from an earlier read.
          tableAMNKaSTraLink1.ResetIdentity();
          tableKastra_KOPLink10.ResetIdentity();
          tableAMNKaSTraLink19.ResetIdentity();
          if(DataSource1tableAMNKaSTra != null)
          {
           // Rok, Miesiac, KRST and NrInw each get Min and Max values taken from the same parent
           // value, so the Min names used by the filter match exactly those values.
           DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink1.PrepareRok(parent.v_Rok));
           DataSource1tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink1.PrepareRok(parent.v_Rok));
           DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc));
           DataSource1tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink1.PrepareMiesiac(parent.v_Mc));
           DataSource1tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST));
           DataSource1tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink1.PrepareKRST(parent.v_KRST));
           DataSource1tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw));
           DataSource1tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink1.PrepareNrInw(parent.v_NrInw));
            DataSource1tableAMNKaSTra.ReinitSource();
          }
            if(DataSource1tableAMNKaSTra != null)
            {
            // Only row 0 is read; when more rows match, the first one in the key order set by
            // InitDatabase is used.
            if(DataSource1tableAMNKaSTra.HasRow(0))
             {
              DataRowView data1tableAMNKaSTra = DataSource1tableAMNKaSTra.ReadRow(0);
              tableAMNKaSTraLink1.ReadIdentity(data1tableAMNKaSTra);
              tableAMNKaSTraLink1.ReadRok(data1tableAMNKaSTra);
              tableAMNKaSTraLink1.ReadMiesiac(data1tableAMNKaSTra);
              tableAMNKaSTraLink1.ReadKRST(data1tableAMNKaSTra);
              tableAMNKaSTraLink1.ReadNrInw(data1tableAMNKaSTra);
              tableAMNKaSTraLink1.ReadKomentarz(data1tableAMNKaSTra);
              v_jestKASTRA = true;
            }
            else
            {
              // With no match, the link is blanked to zero and empty strings, and the flag becomes
              // false.
              tableAMNKaSTraLink1.ResetIdentity();
              tableAMNKaSTraLink1.Rok = 0;
              tableAMNKaSTraLink1.Miesiac = 0;
              tableAMNKaSTraLink1.KRST = 0;
              tableAMNKaSTraLink1.NrInw = "";
              tableAMNKaSTraLink1.Komentarz = "";
              v_jestKASTRA = false;
            }
          }
          if(DataSource10tableKastra_KOP != null)
          {
           DataSource10tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink10.PrepareRok(parent.v_Rok));
           DataSource10tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink10.PrepareRok(parent.v_Rok));
           DataSource10tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink10.PrepareMiesiac(parent.v_Mc));
           DataSource10tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink10.PrepareMiesiac(parent.v_Mc));
           DataSource10tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink10.PrepareKRST(parent.v_KRST));
           DataSource10tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink10.PrepareKRST(parent.v_KRST));
           DataSource10tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink10.PrepareNrInw(parent.v_NrInw));
           DataSource10tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink10.PrepareNrInw(parent.v_NrInw));
            DataSource10tableKastra_KOP.ReinitSource();
          }
            if(DataSource10tableKastra_KOP != null)
            {
            if(DataSource10tableKastra_KOP.HasRow(0))
             {
              DataRowView data10tableKastra_KOP = DataSource10tableKastra_KOP.ReadRow(0);
              tableKastra_KOPLink10.ReadIdentity(data10tableKastra_KOP);
              tableKastra_KOPLink10.ReadRok(data10tableKastra_KOP);
              tableKastra_KOPLink10.ReadMiesiac(data10tableKastra_KOP);
              tableKastra_KOPLink10.ReadKRST(data10tableKastra_KOP);
              tableKastra_KOPLink10.ReadNrInw(data10tableKastra_KOP);
              tableKastra_KOPLink10.ReadKomentarz(data10tableKastra_KOP);
              v_jestKASTRA_KOP = true;
            }
            else
            {
              tableKastra_KOPLink10.ResetIdentity();
              // KASTRA_KOP exposes Rok, Miesiac and Komentarz through nested members of the same
              // name, so the blanking here writes to those nested members.
              tableKastra_KOPLink10.Rok.Rok = 0;
              tableKastra_KOPLink10.Miesiac.Miesiac = 0;
              tableKastra_KOPLink10.KRST = 0;
              tableKastra_KOPLink10.NrInw = "";
              tableKastra_KOPLink10.Komentarz.Komentarz = "";
              v_jestKASTRA_KOP = false;
            }
          }
          if(DataSource19tableAMNKaSTra != null)
          {
           // No KRST parameters are added, which matches the filter of this source.
           DataSource19tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink19.PrepareRok(parent.v_Rok));
           DataSource19tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink19.PrepareRok(parent.v_Rok));
           DataSource19tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink19.PrepareMiesiac(parent.v_Mc));
           DataSource19tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink19.PrepareMiesiac(parent.v_Mc));
           DataSource19tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink19.PrepareNrInw(parent.v_NrInw));
           DataSource19tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink19.PrepareNrInw(parent.v_NrInw));
            DataSource19tableAMNKaSTra.ReinitSource();
          }
            if(DataSource19tableAMNKaSTra != null)
            {
            if(DataSource19tableAMNKaSTra.HasRow(0))
             {
              DataRowView data19tableAMNKaSTra = DataSource19tableAMNKaSTra.ReadRow(0);
              tableAMNKaSTraLink19.ReadIdentity(data19tableAMNKaSTra);
              tableAMNKaSTraLink19.ReadRok(data19tableAMNKaSTra);
              tableAMNKaSTraLink19.ReadMiesiac(data19tableAMNKaSTra);
              tableAMNKaSTraLink19.ReadNrInw(data19tableAMNKaSTra);
              tableAMNKaSTraLink19.ReadKRST(data19tableAMNKaSTra);
              tableAMNKaSTraLink19.ReadKomentarz(data19tableAMNKaSTra);
              v_jestKASTRA_UQ = true;
            }
            else
            {
              tableAMNKaSTraLink19.ResetIdentity();
              tableAMNKaSTraLink19.Rok = 0;
              tableAMNKaSTraLink19.Miesiac = 0;
              tableAMNKaSTraLink19.NrInw = "";
              tableAMNKaSTraLink19.KRST = 0;
              tableAMNKaSTraLink19.Komentarz = "";
              v_jestKASTRA_UQ = false;
            }
          }
          return true;
        }
        /// <summary>
        /// Forwards the key flag to whichever child programs exist and always returns false,
        /// ignoring their results.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
          if(TaskLinkWrite_KASTRA != null)
            TaskLinkWrite_KASTRA.ProcessKeys(sendKeyBack);
          if(ProgP_Zapis_kroku_dokumentTRANS != null)
            ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
          return false;
        }
    }
}
