/*
 * Writes one row into the AMRaport table for the current user and for a key built from the
 * parent's tableAMRozKosz record. Run puts an execution control on the form stack and prepares the
 * table and its filtered cursor. It then loops on RowLoadData, which lets the loop body run at
 * most once. DataInitialize binds the cursor parameters and fills Operator, Klucz, NrBledu and an
 * empty description. RowInitialize then replaces that description with text built from the
 * parent's tableAMNKaSTraLink6.Komentarz, and the row is written once for each mode flag that is
 * set.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusBlokada_FK
{
    public class Link_Create 
    {
        /// <summary>
        /// Stays null until Run creates it, so RowLoadData can be called only from inside Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public KaSTrw parent;

        /// <summary>
        /// Set by InitDatabase. DataInitialize skips the parameter binding while this is still
        /// null.
        /// </summary>
        private DataEngine DataSource0tableRaport;

        // Table 'AMRaport'
        public TableRaport tableRaportLink0 = new TableRaport();

        public Link_Create()
        {
            RegisterFields();
        }

        public Link_Create(KaSTrw parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }

        private void RegisterFields()
        {
            // Must exist before the Register calls below, because each of them receives it.
            reflect = new FieldStack(this, false);

            // Registers key fields if exists
            tableRaportLink0.RegisterOperator(reflect);
            tableRaportLink0.RegisterKlucz(reflect);
            tableRaportLink0.RegisterNrBledu(reflect);
            tableRaportLink0.RegisterSOpis(reflect);
        }

        private void ResetDirty()
        {
            // Resets dirty on all tables
            tableRaportLink0.ResetDirty();
        }

        public static Link_Create Provide(KaSTrw parentControl)
        {
            return new Link_Create(parentControl);
        }

        private void RowInitialize()
        {
			// Assignment [THROOGH]
			tableRaportLink0.NrBledu = 0;

			// Assignment [THROOGH]
			tableRaportLink0.SOpis.S_Opis = "Rekord zajęty przez " + Strings.STrim(parent.tableAMNKaSTraLink6.Komentarz);
        }

		private void InitDatabase()
		{
			// Initialize tables
			tableRaportLink0.SetFields("Operator,Klucz,NrBledu,SOpis");
			// The field list must be set before CreateTable builds the table.
			tableRaportLink0.CreateTable();

			// Where filters
			tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");

			// Primary index (SQL)
			tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));

			// Create data cursor
			DataSource0tableRaport = tableRaportLink0.GetSource();
		}
		
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);

            // Removed only after Terminate, so the control stays on the stack while the row is
            // processed.
            FormStack.Stack.Add(executionControl);

			InitDatabase();

			// Iterate records
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
	                // Initialize row
                RowInitialize();

				// Create
				if (executionControl.IsCreateMode)
				{
					// The four mode checks are independent, so if several flags are set the same
					// row is written several times.
					tableRaportLink0.Write();
				}

				// Update
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink0.Write();
				}

				// Select
				if (executionControl.IsSelectMode)
				{
					tableRaportLink0.Write();
				}

				// Delete
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink0.Write();
				}

                // Check events if any key was pressed in user form
                executionControl.ApplicationEvents();
            }

			Terminate();

            FormStack.Stack.Remove(executionControl);
        }

		public virtual void Terminate()
		{
		}

        public virtual void CloseForm()
        {

        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
	        // Keys stay disabled while the row loads and are enabled again on every return path.
	        executionControl.DisableKeys = true;

	        // PREVENT INFINITE LOOP
	        // Terminate loop after the first record
	        if (executionControl.CurrentDataRow != -1)
	        {
		        executionControl.DisableKeys = false;

		        return false;
	        }

	        bool __source_init = DataInitialize(RowNumber);

	        // Prevent infinite loop
	        executionControl.CurrentDataRow = RowNumber;

	        if (__source_init)
	        {
		        // Mark all fields as clear after load source
		        ResetDirty();

		        // Flow key fileds
		        executionControl.DisableKeys = false;

		        return true;
	        }
	        else
	        {
		        // Mark all fields as clear after load source
		        ResetDirty();

		        // Flow key fileds
		        executionControl.DisableKeys = false;

		        // Dispose form, or method
		        return false;
	        }
        }

        private bool DataInitialize(int RowNumber)
        {
			// Reset identity.
			tableRaportLink0.ResetIdentity();


			// Prepare cursor and parameters
			if (DataSource0tableRaport != null)
			{
				// The upper-cased name from Users.User(0) is bound to both operator parameters.
				// The same value is assigned to the Operator field below.
				DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				// The key joins Rok ("#4"), Miesiac ("#2"), KRST ("#3"), NrInw.S_Indeks and SyZak
				// ("#3P0Z0"). The same expression feeds KluczMax and Klucz.Komentarz, so all three
				// must stay in step.
				DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + @Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + @Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + @Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0")));
				DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + @Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + @Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + @Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0")));

				// Reinitialized after binding, so the cursor uses the new parameter values.
				DataSource0tableRaport.ReinitSource();
			}

			// Assignments
			tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();

			// Assignment [THROOGH]
			tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMRozKosz.Rok.Rok, "#4") + @Language.Str(parent.tableAMRozKosz.Miesiac.Miesiac, "#2") + @Language.Str(parent.tableAMRozKosz.KRST.KRST, "#3") + parent.tableAMRozKosz.NrInw.S_Indeks + @Language.Str(parent.tableAMRozKosz.SyZak.SY_zakladu_Z, "#3P0Z0");

			// Assignment [THROOGH]
			tableRaportLink0.NrBledu = 0;

			// Assignment [THROOGH]
			tableRaportLink0.SOpis.S_Opis = "";


			return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
	        // Always returns false, so no key is handled here.
	        return false;
        }
    }
}
