/*
 * Scans each row of the ROB table held in the file named by the great-grandparent program and
 * computes v_Warunek_OK for it. In update mode it writes the row back and then deletes it when the
 * condition is false. Run creates an execution control, pushes it on the shared form stack, points
 * the table type at the file, and builds the table and data source. It then loops RowLoadData,
 * RowInitialize and the mode actions until no row is left. During the scan it also sets the
 * grandparent's vSaPolisy flag when any row has a nonzero WartPolis amount.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
	public class Analiza_ROB
	{
		/* Formatting string for v_Warunek_OK 18.06.2019 16.09.07 286 */
		private const string format_v_Warunek_OK = "X";
		/* Public variables declarations */
		public KMPRuntime.Flow.ExecutionControl	 executionControl;
		public KMPRuntime.Lang.FieldStack          	 reflect;
		public bool                              	 field_v_Warunek_OK;
		/// <summary>
		/// Set by the v_Warunek_OK setter only when the value really changes, and cleared by
		/// ResetDirty after each row load, so it shows only changes made while a row is processed.
		/// </summary>
		public bool                              	 isDirty_v_Warunek_OK;
		[ParentProgram(false, true)]
		public ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Buduj_ROB parent;

		public RalsaDex.TableROB_Rozkosz tableROB_Rozkosz = new RalsaDex.TableROB_Rozkosz();
		public DataEngine DataSourcetableROB_Rozkosz;

		/* Method declarations */
		public Analiza_ROB()
		{
			RegisterFields();
		}

		public Analiza_ROB(Buduj_ROB parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/* Attribute (field/property) declarations 28.03.2008 11.59.15 55 */
		public virtual string Formatv_Warunek_OK
		{
			get
			{
				return format_v_Warunek_OK;
			}
		}


		public virtual bool v_Warunek_OK
		{
			get
			{
				return field_v_Warunek_OK;
			}
			set
			{
				// Assigning the same value again neither marks the field dirty nor raises
				// eventUpdate_v_Warunek_OK.
				if (field_v_Warunek_OK != value)
				{
					field_v_Warunek_OK = value;
					isDirty_v_Warunek_OK = true;

					/* Trigger the update event for this .Net object 18.06.2019 16.09.07+ 286+ */
					if (eventUpdate_v_Warunek_OK != null)
						eventUpdate_v_Warunek_OK(this, null);
				}
			}
		}

		/* Field generator for v_Warunek_OK 18.06.2019 16.09.07 286 */
		public virtual string v_Warunek_OK_String
		{
			get
			{
				return Language.Str(v_Warunek_OK, format_v_Warunek_OK);
			}
			set
			{
				v_Warunek_OK = Language.ValBool(value, format_v_Warunek_OK);
			}
		}

		/* Event declarations 18.06.2019 16.09.54 290 */
		public event System.EventHandler eventUpdate_v_Warunek_OK;

		private void RegisterFields()
		{
			reflect = new FieldStack(this);

			tableROB_Rozkosz.RegisterAmBil(reflect);
			tableROB_Rozkosz.RegisterAmPod(reflect);
			tableROB_Rozkosz.RegisterAmNKUP(reflect);
			tableROB_Rozkosz.RegisterWartPolis(reflect);
			tableROB_Rozkosz.RegisterKol8(reflect);
			tableROB_Rozkosz.RegisterKol9(reflect);
			// The first setter goes through the property, so it raises the event and marks the
			// field dirty; the second writes the backing field directly and does neither.
			reflect.Register("v-Warunek OK", null, typeof(bool), 
				new FieldStack.GetValue(delegate() { return v_Warunek_OK; }),
				new FieldStack.SetValue(delegate(object val) { v_Warunek_OK = (bool)val; }),
				new FieldStack.SetValue(delegate(object val) { field_v_Warunek_OK = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_v_Warunek_OK; })
			);
		}

		/* Reset dirty flags generator 18.06.2019 16.09.07+ 286+ */
		private void ResetDirty()
		{
			isDirty_v_Warunek_OK = false;
			tableROB_Rozkosz.ResetDirty();
		}

		/* Provide call generator 18.06.2019 16.09.07 286 */
		public static ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Analiza_ROB Provide(Buduj_ROB parentControl)
		{
			return new ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Analiza_ROB(parentControl);
		}

		/* Row initialization generator 10.07.2008 11.39.54 55 */
		private void RowInitialize()
		{
			// Worked cases: with v_PodBil_u_m set and AmBil = AmPod = 500 the result is true, but
			// with both at 0 the first clause fails. With v_PodBil set, AmPod 40 < AmBil 50 gives
			// true. Any nonzero WartPolis gives true whatever the flags are.
			v_Warunek_OK = (parent.parent.parent.v_PodBil_u_m && tableROB_Rozkosz.AmBil.S_Kwota == tableROB_Rozkosz.AmPod.S_Kwota && tableROB_Rozkosz.AmPod.S_Kwota != 0) ||
				(parent.parent.parent.v_PodBil && tableROB_Rozkosz.AmPod.S_Kwota < tableROB_Rozkosz.AmBil.S_Kwota) ||
				(parent.parent.parent.v_PodBil_1 && tableROB_Rozkosz.AmPod.S_Kwota > tableROB_Rozkosz.AmBil.S_Kwota) ||
				(tableROB_Rozkosz.WartPolis.S_Kwota != 0);
			// Sticky OR: once any row has a nonzero WartPolis, vSaPolisy stays true for the rest
			// of the scan, and a later zero row cannot clear it.
			parent.parent.vSaPolisy = parent.parent.vSaPolisy || tableROB_Rozkosz.WartPolis.S_Kwota != 0;
		}

		/* Database names initialization generator 18.07.2019 08.29.45 202 */
		private void InitDatabaseNames()
		{
			// The source is set on the table type, not on this instance, and it must be in place
			// before InitDatabase builds the table and data source. Run undoes it with ResetSource
			// at the end.
			RalsaDex.TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
		}

		/* Database structure generator 18.07.2019 08.32.28 207 */
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableROB_Rozkosz.SetFields("AmBil,AmPod,AmNKUP,WartPolis,Kol8,Kol9,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw");
			tableROB_Rozkosz.CreateTable();
			tableROB_Rozkosz.SetWhereFilter("");
			// The execution control's custom sort wins when one is set; otherwise rows come in the
			// order of key 1.
			tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(1, true));
			DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
			if (DataSourcetableROB_Rozkosz != null)
			{
				DataSourcetableROB_Rozkosz.InitSource();
			}
		}

		public virtual void Run()
		{
			/* Setup execution control system */
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			
			/* Setup context stack 17.12.2008 16.52.45 247 */
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			
			/* Setup database */
			InitDatabaseNames();
			InitDatabase();
			
			
			/* Setup data reading loop 08.05.2008 09.44.44 53 */
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				
				/* Create new record 17.06.2019 19.46.50 287 */
				if (executionControl.IsCreateMode)
				{
					tableROB_Rozkosz.Insert();
				}
				
				/* Update current record 17.06.2019 19.52.41 291 */
				if (executionControl.IsUpdateMode)
				{
					tableROB_Rozkosz.Update();
					// Update runs first; a row whose condition came out false is then deleted.
					if (v_Warunek_OK == false)
					tableROB_Rozkosz.Delete(); 
				}
				
				/* Delete current record 17.06.2019 19.46.50 287 */
				if (executionControl.IsDeleteMode)
				{
					tableROB_Rozkosz.Delete();
				}
				
				/* Yield 17.06.2019 19.46.50 287 */
				executionControl.ApplicationEvents();
			}
			// Terminate drops the data source before the control is taken off the form stack and
			// the static table source is reset.
			Terminate();
			
			/* Restore context stack 05.09.2008 19.46.13 56 */
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
			RalsaDex.TableROB_Rozkosz.ResetSource();
		}

		/* Terminate generator 28.03.2008 11.59.25 55 */
		public virtual void Terminate()
		{
			/* Close any displayed form associated with this module 17.06.2019 19.46.50 287 */
			CloseForm();
			
			/* Clean dataset and table objects 17.06.2019 19.46.50 287 */
			DataSourcetableROB_Rozkosz = null;
			
			/* Dettach parameters from objects 17.06.2019 19.46.50 287 */
			tableROB_Rozkosz.ResetIdentity();
		}

		/* Close function generator 17.06.2019 19.46.50 287 */
		public virtual void CloseForm()
		{
		}

		/* Row loading generator 18.07.2019 08.48.00 209 */
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row is being loaded and are re-enabled on both the
			// success and the end-of-data path.
			executionControl.DisableKeys = true;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool isTerminating = false;
			if (result && !isTerminating)
			{
				// Clearing dirty flags here means values just read from the row do not count as
				// changes.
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

		/* Container data initialization function generator 17.06.2019 19.46.50 287 */
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, rows are read by index, and the loop ends at the first index
			// the data source lacks or when no source exists.
			if (!executionControl.IsCreateMode)
			{
				tableROB_Rozkosz.ResetIdentity();
				
				/* Initialize database iterator 20.10.2008 10.51.31 61 */
				if (DataSourcetableROB_Rozkosz == null)
				{
					return false;
				}
				if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView row = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
				tableROB_Rozkosz.ReadIdentity(row);
				tableROB_Rozkosz.ReadAmBil(row);
				tableROB_Rozkosz.ReadAmPod(row);
				tableROB_Rozkosz.ReadAmNKUP(row);
				tableROB_Rozkosz.ReadWartPolis(row);
				tableROB_Rozkosz.ReadKol8(row);
				tableROB_Rozkosz.ReadKol9(row);
			}
			else
			{
				// In create mode no row is read; the identity is cleared and every amount starts
				// at 0, and the method reports a row as available.
				tableROB_Rozkosz.ResetIdentity();
				tableROB_Rozkosz.AmBil.S_Kwota = 0;
				tableROB_Rozkosz.AmPod.S_Kwota = 0;
				tableROB_Rozkosz.AmNKUP.S_Kwota = 0;
				tableROB_Rozkosz.WartPolis.S_Kwota = 0;
				tableROB_Rozkosz.Kol8.S_Kwota = 0;
				tableROB_Rozkosz.Kol9.S_Kwota = 0;
			}
			return true;
		}

		/* Function processing 17.06.2019 19.46.50 287 */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
