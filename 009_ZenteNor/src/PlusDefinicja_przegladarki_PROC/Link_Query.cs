/*
 * Builds one ROB_Definicja record for the field that the grandparent's counter points at.
 * DataInitialize loads the record whose NrKolejny equals the parent's v_nr, or blanks the buffer
 * if none exists. RowInitialize then overwrites Atrybut with the field's type and NrZBazy with a
 * value counted down from v_nr_UNIQ, and advances the parent's v_nr. Run saves the buffer through
 * Update only in create, update or delete mode. InitDatabase must run before the row loop, since
 * DataInitialize skips the query while the data source is null.
 */
using ZenteNor.PlusDefinicja_przegladarki_PROC;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;


namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
	public class Link_Query
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Obtained in InitDatabase; it stays null until then.
		/// </summary>
		private DataEngine DataSource0tableROB_Definicja;
		public FieldStack reflect;
		[ParentProgram(false, true)] public ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_Atrybuty parent;
		/// <summary>
		/// Record buffer whose NrKolejny, Atrybut and NrZBazy columns are registered on reflect in
		/// RegisterFields.
		/// </summary>
		public RalsaDex.TableROB_Definicja tableROB_DefinicjaLink0 = new RalsaDex.TableROB_Definicja();
		public Link_Query()
		{
			RegisterFields();
		}
		public Link_Query(Czytaj_Atrybuty parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableROB_DefinicjaLink0.RegisterNrKolejny(reflect);
			tableROB_DefinicjaLink0.RegisterAtrybut(reflect);
			tableROB_DefinicjaLink0.RegisterNrZBazy(reflect);
		}

		private void ResetDirty()
		{
			tableROB_DefinicjaLink0.ResetDirty();
		}

		public static ZenteNor.PlusDefinicja_przegladarki_PROC.Link_Query Provide(ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_Atrybuty parentControl)
		{
			return(new ZenteNor.PlusDefinicja_przegladarki_PROC.Link_Query(parentControl));
		}

		private void RowInitialize()
		{
			// Uses the same index as Czytaj_Atrybuty.RowInitialize, so the stored type belongs to
			// the field whose name was just checked.
			tableROB_DefinicjaLink0.Atrybut = reflect.FieldType(reflect.FieldNum(1) - parent.parent.v_licznik.Nr_kolejny);
			// Example: with v_nr_UNIQ 10 and v_nr 1 this stores 10; for the next field v_nr is 2,
			// so it stores 9.
			tableROB_DefinicjaLink0.NrZBazy.Nr_kolejny = parent.parent.v_nr_UNIQ.Nr_kolejny - parent.v_nr.Nr_kolejny + 1;
			// The increment makes the next Link_Query, created for the following field, look up
			// and number the following record.
			parent.v_nr.Nr_kolejny++;
		}

		private void InitDatabase()
		{
			tableROB_DefinicjaLink0.SetFields("NrKolejny,Atrybut,NrZBazy");
			tableROB_DefinicjaLink0.CreateTable();
			// Only @NrKolejnyMin appears in the filter; its value is bound in DataInitialize
			// before each reload.
			tableROB_DefinicjaLink0.SetWhereFilter("(NrKolejny = @NrKolejnyMin)");
			tableROB_DefinicjaLink0.SetOrder(tableROB_DefinicjaLink0.GetKey(1, true));
			DataSource0tableROB_Definicja = tableROB_DefinicjaLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			this.InitDatabase();
			for (int RowNumber1=0;RowLoadData(RowNumber1);RowNumber1++)
			{
				this.RowInitialize();
				// In any other mode the row is built but not written.
				if (executionControl.IsCreateMode)
				{
					tableROB_DefinicjaLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROB_DefinicjaLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROB_DefinicjaLink0.Update();
				}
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
			executionControl.DisableKeys = true;
			bool ValidRowLoadData;
			bool do_break;
			// do_break is always true, so once the first row has set CurrentDataRow to 0, the next
			// call returns false and at most one row is processed.
			do_break = true;
			do_break = do_break || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (do_break)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			ValidRowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ValidRowLoadData)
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

		private bool DataInitialize(int RowNumber)
		{
			// Clearing the identity before the query keeps a missing record from reusing the
			// previous one's identity.
			tableROB_DefinicjaLink0.ResetIdentity();
			if (DataSource0tableROB_Definicja != null)
			{
				DataSource0tableROB_Definicja.AddQuery("NrKolejnyMin",tableROB_DefinicjaLink0.PrepareNrKolejny(parent.v_nr.Nr_kolejny));
				DataSource0tableROB_Definicja.AddQuery("NrKolejnyMax",tableROB_DefinicjaLink0.PrepareNrKolejny(parent.v_nr.Nr_kolejny));
				DataSource0tableROB_Definicja.ReinitSource();
			}
			if (DataSource0tableROB_Definicja != null)
			{
				if ((DataSource0tableROB_Definicja.HasRow(0)))
				{
					System.Data.DataRowView Row1;
					Row1 = DataSource0tableROB_Definicja.ReadRow(0);
					tableROB_DefinicjaLink0.ReadIdentity(Row1);
					tableROB_DefinicjaLink0.ReadNrKolejny(Row1);
					tableROB_DefinicjaLink0.ReadAtrybut(Row1);
					tableROB_DefinicjaLink0.ReadNrZBazy(Row1);
				}
				else
				{
					// No record matches: the buffer is blanked, and NrKolejny stays 0 because
					// RowInitialize does not set it.
					tableROB_DefinicjaLink0.ResetIdentity();
					tableROB_DefinicjaLink0.NrKolejny.Nr_kolejny=0;
					tableROB_DefinicjaLink0.Atrybut="";
					tableROB_DefinicjaLink0.NrZBazy.Nr_kolejny=0;
				}
			}
			// Always true, so a missing record still produces a row to initialize and save.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
