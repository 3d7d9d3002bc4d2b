/*
 * Fills the parent's comment text from TableDokPrzerz rows whose NrInw matches the parent's
 * tableROB_KASTRALink0 index and whose month and year are not after the period held four parent
 * levels up. Run drives the work: it pushes an ExecutionControl onto FormStack, clears the
 * comment, sets up the query in InitDatabase, then reads rows 0, 1, 2 and so on through
 * RowLoadData until it returns false. Range filters each row. Every kept row overwrites the
 * comment, so the last kept row in sort order is what remains; with none kept, the comment stays
 * empty.
 */
using System;
using System.Collections;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    public class Szukaj_przerzutu
    {
        public ExecutionControl executionControl;

        public FieldStack reflect;

        [ParentProgram(false, true)]
		public LinkWrite parent;

        /// <summary>
        /// Buffer for the current row: DataInitialize fills its column fields, and RowInitialize
        /// and Range read them.
        /// </summary>
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();

        /// <summary>
        /// Stays null if GetSource returns null; DataInitialize then reports no rows, so Run
        /// processes nothing.
        /// </summary>
        public DataEngine DataSourcetableDokPrzerz;

        private DataData data_v_data = new DataData();

        public Szukaj_przerzutu()
        {
            RegisterFields();
		}

        public Szukaj_przerzutu(LinkWrite parentControl)
        {
            parent = parentControl;
            RegisterFields();
		}

		virtual
		public DataData v_data
		{
			get
			{
				return data_v_data;
			}
		}

		private
		void RegisterFields()
		{
			// Both constructors call this, so reflect and every column field are registered before
			// Run uses them.
			reflect = new FieldStack(this, false);

			data_v_data.Register(reflect,"v-data");

            tableDokPrzerz.RegisterNrInw(reflect);

            tableDokPrzerz.RegisterNrKol(reflect);

            tableDokPrzerz.RegisterRok(reflect);

            tableDokPrzerz.RegisterMc(reflect);

            tableDokPrzerz.RegisterSyZak(reflect);

            tableDokPrzerz.RegisterSyStan(reflect);

            tableDokPrzerz.RegisterSyMod(reflect);

            tableDokPrzerz.RegisterSyDok(reflect);

            tableDokPrzerz.RegisterNrDok(reflect);

            tableDokPrzerz.RegisterDzWyst(reflect);
        }

        private void ResetDirty()
        {
			v_data.isDirty_Data = false;
            tableDokPrzerz.ResetDirty();
        }

		static
		public Szukaj_przerzutu Provide(LinkWrite parentControl)
		{
			return new Szukaj_przerzutu(parentControl);
		}

        private void TaskInitialize()
        {
            // Cleared first so that, when no row passes Range, the comment ends up empty rather
            // than keeping an earlier value.
            parent.tableROB_KASTRALink0.Komentarz.Komentarz = "";
        }

        private
        void RowInitialize()
        {
            // Joins plant, the two account values, the document number and the issue date,
            // separated by spaces. It is rewritten for every kept row, so only the last one
            // survives.
            parent.tableROB_KASTRALink0.Komentarz.Komentarz = Language.Str(tableDokPrzerz.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Language.Str(tableDokPrzerz.SyStan.Konto_anal_, "#7P0Z0") + " " + Language.Str(tableDokPrzerz.SyMod.Konto_anal_, "#7P0Z0") + "  " + Language.Str(tableDokPrzerz.NrDok.NR_dokumentu, "#6") + " " + Dates.DateToString(tableDokPrzerz.DzWyst.Data, "DD/MM/YYYY");
        }

        private
        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            // This column list matches the Read calls in DataInitialize; a column added here also
            // needs a Read there to reach the buffer.
            tableDokPrzerz.SetFields("NrInw,NrKol,Rok,Mc,SyZak,SyStan,SyMod,SyDok,NrDok,DzWyst");

            tableDokPrzerz.CreateTable();

            // A row passes when the NrInwMinOption value is 1 or its NrInw equals the NrInwMin
            // option set below.
            tableDokPrzerz.SetWhereFilter("((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

            // A custom sort from the execution control replaces key 2. This decides which kept row
            // is processed last and so which one is left in the comment.
            tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(2, true));

            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();

            if (DataSourcetableDokPrzerz != null)
            {
                // NrInwMin and NrInwMax are both prepared from the same parent index value.
                DataSourcetableDokPrzerz.AddOption("NrInwMin", tableDokPrzerz.PrepareNrInw(parent.tableROB_KASTRALink0.NrInw.S_Indeks));
                DataSourcetableDokPrzerz.AddOption("NrInwMax", tableDokPrzerz.PrepareNrInw(parent.tableROB_KASTRALink0.NrInw.S_Indeks));
                DataSourcetableDokPrzerz.Add("parent_parent_parent_parent_P_mc_Miesiac", parent.parent.parent.parent.P_mc.Miesiac);
                DataSourcetableDokPrzerz.Add("parent_parent_parent_parent_P_rok_Rok", parent.parent.parent.parent.P_rok.Rok);
                DataSourcetableDokPrzerz.InitSource();
            }
        }

        virtual
        public void Run()
        {
            // Created fresh on each Run, and removed from FormStack again after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);

            FormStack.Stack.Add(executionControl);

            TaskInitialize();

            InitDatabase();

            // The loop stops at the first row number for which RowLoadData returns false.
            for(int next = 0; RowLoadData(next); next++)
            {
                if(Range())
                {
                    RowInitialize();

                    // The mode flags are checked separately, so more than one of these actions can
                    // run for the same row.
                    if (executionControl.IsCreateMode)
                    {
                        tableDokPrzerz.Insert();
                    }

                    if (executionControl.IsUpdateMode)
                    {
                        tableDokPrzerz.Update();
                    }

                    if (executionControl.IsDeleteMode)
                    {
                        tableDokPrzerz.Delete();
                    }

                    executionControl.ApplicationEvents();
                }
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
		}

		virtual
		public
		void Terminate()
        {
        }

        virtual
        public
        void CloseForm()
        {
        }


	    virtual
		public
		bool RowLoadData(int RowNumber)
		{
            // Keys stay disabled while the row is loaded. Both return paths turn them back on and
            // reset the dirty flags, so freshly loaded values begin clean.
            executionControl.DisableKeys = true;

            bool result = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			bool exit = false;

			if( result && !exit)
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

        private
        bool DataInitialize(int RowNumber)
        {
            // Outside create mode, a missing source or row number returns false, which ends Run's
            // loop. In create mode the buffer is cleared to zeros, empty strings and the initial
            // date, and the method returns true.
            if(!executionControl.IsCreateMode)
            {
                tableDokPrzerz.ResetIdentity();

                if(DataSourcetableDokPrzerz == null) { return false; }

                if(!DataSourcetableDokPrzerz.HasRow(RowNumber)) { return false; }

                System.Data.DataRowView row = DataSourcetableDokPrzerz.ReadRow(RowNumber);

                tableDokPrzerz.ReadIdentity(row);

                tableDokPrzerz.ReadNrInw(row);

                tableDokPrzerz.ReadNrKol(row);

                tableDokPrzerz.ReadRok(row);

                tableDokPrzerz.ReadMc(row);

                tableDokPrzerz.ReadSyZak(row);

                tableDokPrzerz.ReadSyStan(row);

                tableDokPrzerz.ReadSyMod(row);

                tableDokPrzerz.ReadSyDok(row);

                tableDokPrzerz.ReadNrDok(row);

                tableDokPrzerz.ReadDzWyst(row);

            }
            else
            {
                tableDokPrzerz.ResetIdentity();

                tableDokPrzerz.NrInw.S_Indeks = "";

                tableDokPrzerz.NrKol.Nr_kolejny = 0;

                tableDokPrzerz.Rok.Rok = 0;

                tableDokPrzerz.Mc.Miesiac = 0;

                tableDokPrzerz.SyZak.SY_zakladu_Z = 0;

                tableDokPrzerz.SyStan.Konto_anal_ = 0;

                tableDokPrzerz.SyMod.Konto_anal_ = 0;

                tableDokPrzerz.SyDok.SY_dokumentu_Z = "";

                tableDokPrzerz.NrDok.NR_dokumentu = 0;

                tableDokPrzerz.DzWyst.Data = Dates.InitialDate;
            }

            return true;
        }

        private
        bool Range()
        {
            // Builds the first day of each month from "01", the month and the year, parses it as
            // DDMMYYYY, and compares the month ends. For example, row month 5 against parent month
            // 4 of the same year returns false and the row is skipped; month 4 or earlier, or any
            // earlier year, passes.
            if(Dates.EndOfMonth(Language.DVal("01" + Language.Str(tableDokPrzerz.Mc.Miesiac, "#2") + Language.Str(tableDokPrzerz.Rok.Rok, "#4"), "DDMMYYYY")) > Dates.EndOfMonth(Language.DVal("01" + Language.Str(parent.parent.parent.parent.P_mc.Miesiac, "#2") + Language.Str(parent.parent.parent.parent.P_rok.Rok, "#4"), "DDMMYYYY")))
            {
                return false;
            }

            return true;
        }

        virtual
        public bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that no key was handled.
            return false;
        }
    }
}
