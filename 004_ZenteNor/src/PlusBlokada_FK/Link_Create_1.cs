/*
 * Builds and writes one report row for the record currently held by the parent KaSTrw_DOD program.
 * Run creates an execution context and prepares the report table with a filter on operator and
 * key. It then drives a row loop. In that loop, DataInitialize binds the current user and a key
 * composed from the parent's tableRozKoszDodZd fields, RowInitialize fills the message text from
 * the parent's tableAMNKaSTraLink6, and Write stores the row. The loop body runs at most once, and
 * the context leaves FormStack only after Terminate returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.PlusBlokada_FK
{
	public class Link_Create_1
	{
		#region Program convertion globals

		/// <summary>
		/// Report table that every step of this program reads and writes; its four fields are
		/// registered with reflect in RegisterFields and listed again by name in InitDatabase.
		/// </summary>
		public RalsaDex.TableRaport tableRaportLink0 = new RalsaDex.TableRaport();
		public ExecutionControl executionControl;
		public FieldStack reflect;
		#endregion
		#region Register And Provide sequence

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public KaSTrw_DOD parent;
		/// <summary>
		/// Taken from the table in InitDatabase; DataInitialize sets query parameters only when
		/// this is not null, so it stays null until InitDatabase has run.
		/// </summary>
		private DataEngine DataSource0tableRaport;
		/// <summary>
		/// parent stays null here, while DataInitialize and RowInitialize read the parent's tables,
		/// so parent must be assigned before Run.
		/// </summary>
		public Link_Create_1()
		{
			// This constructor is for runtime usage
			RegisterFields();
		}
		public Link_Create_1(KaSTrw_DOD parentControl)
		{
			// This constructor is for debuging within this module only
			parent = parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			// Register all fields
			reflect = new FieldStack(this, false);
			
			// Register fields in tables
			tableRaportLink0.RegisterOperator(reflect);
			tableRaportLink0.RegisterKlucz(reflect);
			tableRaportLink0.RegisterNrBledu(reflect);
			tableRaportLink0.RegisterSOpis(reflect);
		}
		private void ResetDirty()
		{
			tableRaportLink0.ResetDirty();
		}
		public static Link_Create_1 Provide(KaSTrw_DOD parentControl)
		{
			return new Link_Create_1(parentControl);
		}
		#endregion

		private void RowInitialize()
		{ // Boundle Row Initialize began
			tableRaportLink0.NrBledu = 0;
			// Overwrites the empty SOpis set in DataInitialize with a fixed text followed by the
			// trimmed Komentarz of the parent's tableAMNKaSTraLink6.
			tableRaportLink0.SOpis.S_Opis = "Rekord zajęty przez " + Strings.STrim(parent.tableAMNKaSTraLink6.Komentarz);
		} // Boundle Row Initialize ended
		private void InitDatabase()
		{ // Table create and setting initial values began
			tableRaportLink0.SetFields("Operator,Klucz,NrBledu,SOpis");
			tableRaportLink0.CreateTable();
			// Only the Min parameters appear in the filter; DataInitialize binds them per row
			// before the source is reinitialised.
			tableRaportLink0.SetWhereFilter
("(Operator = @OperatorMin) AND (" +
"Klucz = @KluczMin)");
			tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
			DataSource0tableRaport = tableRaportLink0.GetSource();
		} // Table create and setting initial values ended
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Added before any row work and removed only after Terminate, so the context stays on
			// FormStack for the whole run.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false on its second call, so the body runs at most once per Run.
			for (int i = 0; RowLoadData(i); i++)
			{
				// Modules
				RowInitialize();
				// The four mode checks are independent, so Write runs once for every mode flag
				// that is set on executionControl.
				if (executionControl.IsCreateMode)
				{
					tableRaportLink0.Write();
				} // General
				if (executionControl.IsUpdateMode)
				{
					tableRaportLink0.Write();
				} // General
				if (executionControl.IsSelectMode)
				{
					tableRaportLink0.Write();
				} // General
				if (executionControl.IsDeleteMode)
				{
					tableRaportLink0.Write();
				} // General
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate()
		{ // Release program chain, you can put code here to relase com objects
		} // Terminate
		public virtual void CloseForm()
		{
		} // CloseForm
		public virtual bool RowLoadData(int RowNumber)
		{ // Row loop began
			executionControl.DisableKeys = true;
			// After the first row, CurrentDataRow holds that row number (0), so the next call ends
			// the loop here without reading data.
			if (executionControl.CurrentDataRow != -1)
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (success == true)
			{
				// Clears the table's dirty marks so the values just set in DataInitialize do not
				// count as changes.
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
		} // Row loop ended
		private bool DataInitialize(int RowNumber)
		{ // Open appropriative Database and read fields begin
			tableRaportLink0.ResetIdentity();
			if (DataSource0tableRaport != null)
			{
				DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
				// The key is the parent's year, month, KRST, NrInw index and SyZak value, joined
				// in that order, each with its own format. The same string is built for
				// Klucz.Komentarz below, so the filter and the written row refer to the same key.
				DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(parent.tableRozKoszDodZd.Rok.Rok.Str("#4") + parent.tableRozKoszDodZd.Miesiac.Miesiac.Str("#2") + parent.tableRozKoszDodZd.KRST.KRST.Str("#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z.Str("#3P0Z0")));
				DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(parent.tableRozKoszDodZd.Rok.Rok.Str("#4") + parent.tableRozKoszDodZd.Miesiac.Miesiac.Str("#2") + parent.tableRozKoszDodZd.KRST.KRST.Str("#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z.Str("#3P0Z0")));
				DataSource0tableRaport.ReinitSource();
			}
			tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
			tableRaportLink0.Klucz.Komentarz = "" + parent.tableRozKoszDodZd.Rok.Rok.Str("#4") + parent.tableRozKoszDodZd.Miesiac.Miesiac.Str("#2") + parent.tableRozKoszDodZd.KRST.KRST.Str("#3") + parent.tableRozKoszDodZd.NrInw.S_Indeks + parent.tableRozKoszDodZd.SyZak.SY_zakladu_Z.Str("#3P0Z0");
			tableRaportLink0.NrBledu = 0;
			tableRaportLink0.SOpis.S_Opis = "";
			// Always succeeds, so a call that gets past the CurrentDataRow check always returns
			// true from RowLoadData.
			return true;
		} // Open appropriative Database and read fields ended
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		} // Process special keys
	} // Program
} // Namespace
