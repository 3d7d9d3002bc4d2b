/*
 * Adds the current Buduj_ROB parent row's amounts into one summary row of the ROB table. The row
 * is selected by PAR_Konto and the parent's SyZak and SyStan keys. Run sets up an execution
 * control, attaches the PAR_Konto change handler, pushes the control on the form stack, points the
 * table type at the file and builds a filtered data source. The loop then runs at most once:
 * DataInitialize loads the matching row or a zeroed one with its keys filled in, RowInitialize
 * adds the amounts, and Write receives the row.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
	public class Link_Write_ROB
	{
		/* Formatting string for PAR_Konto 13.06.2019 21.48.58 183 */
		private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/* Formatting string for PAR_BilPlusPod 18.06.2019 16.09.43 288 */
		private const string format_PAR_BilPlusPod = "X";
		/* Public variables declarations */
		public KMPRuntime.Flow.ExecutionControl	 executionControl;
		public KMPRuntime.Lang.FieldStack          	 reflect;
		public bool                              	 isDirty_PAR_Konto;
		/// <summary>
		/// Starts as an empty value normalized through ZeroStr with the PAR_Konto format, so it has
		/// the same form as values passed through the setter.
		/// </summary>
		public string                            	 field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto);
		public bool                              	 field_PAR_BilPlusPod;
		public bool                              	 isDirty_PAR_BilPlusPod;
		[ParentProgram(false, true)]
		public ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Buduj_ROB parent;

		public RalsaDex.TableROB_Rozkosz tableROB_RozkoszLink4 = new RalsaDex.TableROB_Rozkosz();
		private DataEngine DataSource4tableROB_Rozkosz;

		/* Method declarations */
		public Link_Write_ROB()
		{
			RegisterFields();
		}

		public Link_Write_ROB(Buduj_ROB parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/* Attribute (field/property) declarations 28.03.2008 11.59.15 55 */
		public virtual string FormatPAR_Konto
		{
			get
			{
				return format_PAR_Konto;
			}
		}


		public virtual string PAR_Konto
		{
			get
			{
				return field_PAR_Konto;
			}
			set
			{
				// The incoming value is normalized before it is compared, so assigning a value
				// that normalizes to the current one does not mark the field dirty or fire the
				// reload event.
				if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
				{
					field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto);
					isDirty_PAR_Konto = true;

					/* Trigger the update event for this .Net object 13.06.2019 21.54.37 189 */
					if (eventUpdate_PAR_Konto != null)
						eventUpdate_PAR_Konto(this, null);
				}
			}
		}

		/* Formatting string for PAR_BilPlusPod 18.06.2019 16.09.43 288 */
		public virtual string FormatPAR_BilPlusPod
		{
			get
			{
				return format_PAR_BilPlusPod;
			}
		}


		/* Field generator for PAR_BilPlusPod 18.06.2019 16.09.40 287 */
		public virtual bool PAR_BilPlusPod
		{
			get
			{
				return field_PAR_BilPlusPod;
			}
			set
			{
				if (field_PAR_BilPlusPod != value)
				{
					field_PAR_BilPlusPod = value;
					isDirty_PAR_BilPlusPod = true;

					/* Trigger the update event for this .Net object 18.06.2019 16.09.43+ 288+ */
					if (eventUpdate_PAR_BilPlusPod != null)
						eventUpdate_PAR_BilPlusPod(this, null);
				}
			}
		}

		/* Field generator for PAR_BilPlusPod 18.06.2019 16.09.40 287 */
		public virtual string PAR_BilPlusPod_String
		{
			get
			{
				return Language.Str(PAR_BilPlusPod, format_PAR_BilPlusPod);
			}
			set
			{
				PAR_BilPlusPod = Language.ValBool(value, format_PAR_BilPlusPod);
			}
		}

		/* Event declarations 13.06.2019 21.54.37 189 */
		public event System.EventHandler eventUpdate_PAR_Konto;
		public event System.EventHandler eventUpdate_PAR_BilPlusPod;

		/* SQL statement generator 13.06.2019 21.54.37 189 */
		private void Update_PAR_Konto(object sender, System.EventArgs e)
		{
			// Fires on every real PAR_Konto change while handlers are attached, so the summary row
			// is reloaded for the new account.
			LoadTableRow4tableROB_Rozkosz();
		}

		/* Table loader generator 18.07.2019 08.44.59 208 */
		private void LoadTableRow4tableROB_Rozkosz()
		{
			if (DataSource4tableROB_Rozkosz != null)
			{
				// When P_Zbiorowka is "P", SyZak and SyStan are bound as 0. When it is "Z", only
				// SyStan is 0 and SyZak comes from the parent row. Otherwise both come from the
				// parent row.
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				// The MPK key is the Strings.SSubstring(PAR_Konto, 1, 3) slice of PAR_Konto, and
				// the GrZdZdarz key is the whole PAR_Konto. Min and Max receive the same value.
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				// Rebuilds the data source with the parameters just bound, so that row 0 below
				// reflects the current keys.
				DataSource4tableROB_Rozkosz.ReinitSource();
			}

			if (DataSource4tableROB_Rozkosz != null)
			{
				// Only the first matching row is used. When none matches, a fresh row is built
				// with the same keys that were bound as parameters and with all amounts at 0 and
				// SaBledy false.
				if (DataSource4tableROB_Rozkosz.HasRow(0))
				{
					System.Data.DataRowView row = DataSource4tableROB_Rozkosz.ReadRow(0);
					tableROB_RozkoszLink4.ReadIdentity(row);
					tableROB_RozkoszLink4.ReadSyZak(row);
					tableROB_RozkoszLink4.ReadSyStan(row);
					tableROB_RozkoszLink4.ReadMPKKlucz(row);
					tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(row);
					tableROB_RozkoszLink4.ReadAmBil(row);
					tableROB_RozkoszLink4.ReadAmPod(row);
					tableROB_RozkoszLink4.ReadAmNKUP(row);
					tableROB_RozkoszLink4.ReadSaBledy(row);
					tableROB_RozkoszLink4.ReadKol8(row);
					tableROB_RozkoszLink4.ReadKol9(row);
					tableROB_RozkoszLink4.ReadWartPolis(row);
				}
				else
				{
					tableROB_RozkoszLink4.ResetIdentity();
					tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
					tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
					tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
					tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
					tableROB_RozkoszLink4.AmBil.S_Kwota = 0;
					tableROB_RozkoszLink4.AmPod.S_Kwota = 0;
					tableROB_RozkoszLink4.AmNKUP.S_Kwota = 0;
					tableROB_RozkoszLink4.SaBledy = false;
					tableROB_RozkoszLink4.Kol8.S_Kwota = 0;
					tableROB_RozkoszLink4.Kol9.S_Kwota = 0;
					tableROB_RozkoszLink4.WartPolis.S_Kwota = 0;
				}
			}

		}

		/* Attach update handlers generator 13.06.2019 21.54.37 189 */
		private void RegisterUpdateHandlers()
		{
			// Attached by Run and by DataInitialize, and detached by Terminate and during loading.
			// The matching removal in UnregisterUpdateHandlers uses the same method, so a plain
			// attach and detach cancel out.
			eventUpdate_PAR_Konto += new System.EventHandler(Update_PAR_Konto);
		}

		/* Detach update handlers generator 13.06.2019 21.54.37 189 */
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_PAR_Konto -= new System.EventHandler(Update_PAR_Konto);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);

			reflect.Register("PAR Konto", null, typeof(string),
				new FieldStack.GetValue(delegate() { return PAR_Konto; }),
				new FieldStack.SetValue(delegate(object val) { PAR_Konto = (string)val; }),
				new FieldStack.SetValue(delegate(object val) { field_PAR_Konto = (string)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_PAR_Konto; })
			);
			reflect.Register("PAR Bil+Pod", null, typeof(bool), 
				new FieldStack.GetValue(delegate() { return PAR_BilPlusPod; }),
				new FieldStack.SetValue(delegate(object val) { PAR_BilPlusPod = (bool)val; }),
				new FieldStack.SetValue(delegate(object val) { field_PAR_BilPlusPod = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_PAR_BilPlusPod; })
			);
			tableROB_RozkoszLink4.RegisterSyZak(reflect);
			tableROB_RozkoszLink4.RegisterSyStan(reflect);
			tableROB_RozkoszLink4.RegisterMPKKlucz(reflect);
			tableROB_RozkoszLink4.RegisterGrZdZdarzKlucz(reflect);
			tableROB_RozkoszLink4.RegisterAmBil(reflect);
			tableROB_RozkoszLink4.RegisterAmPod(reflect);
			tableROB_RozkoszLink4.RegisterAmNKUP(reflect);
			tableROB_RozkoszLink4.RegisterSaBledy(reflect);
			tableROB_RozkoszLink4.RegisterKol8(reflect);
			tableROB_RozkoszLink4.RegisterKol9(reflect);
			tableROB_RozkoszLink4.RegisterWartPolis(reflect);
		}

		/* Reset dirty flags generator 13.06.2019 21.48.58 183 */
		private void ResetDirty()
		{
			isDirty_PAR_Konto = false;
			isDirty_PAR_BilPlusPod = false;
			tableROB_RozkoszLink4.ResetDirty();
		}

		/* Provide call generator 13.06.2019 21.48.58 183 */
		public static ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Link_Write_ROB Provide(Buduj_ROB parentControl)
		{
			return new ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_.Link_Write_ROB(parentControl);
		}

		/* Row initialization generator 10.07.2008 11.39.54 55 */
		private void RowInitialize()
		{
			// Amounts are added to what the loaded row already holds, so repeated runs for the
			// same keys accumulate. Example: a loaded AmBil of 300 plus a parent AmBil of 100
			// gives 400.
			if (PAR_BilPlusPod)
			{
				tableROB_RozkoszLink4.AmBil.S_Kwota = tableROB_RozkoszLink4.AmBil.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota;
				tableROB_RozkoszLink4.AmPod.S_Kwota = tableROB_RozkoszLink4.AmPod.S_Kwota +  parent.v_AmPod.S_Kwota;
				// With parent AmBil 50 and v_AmPod 80, Kol8 gains 50 - 80 = -30; with equal values
				// it gains 0. Only the branch below applies when AmBil exceeds v_AmPod.
				if (parent.tableAMRozKosz.AmBil.S_Kwota <= parent.v_AmPod.S_Kwota)
				{
					tableROB_RozkoszLink4.Kol8.S_Kwota = tableROB_RozkoszLink4.Kol8.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota - parent.v_AmPod.S_Kwota;
				}
				if (parent.tableAMRozKosz.AmBil.S_Kwota > parent.v_AmPod.S_Kwota)
				{
					// Example: parent AmBil 100 and v_AmPod 80 add 20 to Kol9.
					tableROB_RozkoszLink4.Kol9.S_Kwota = tableROB_RozkoszLink4.Kol9.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota - parent.v_AmPod.S_Kwota;
				}
				tableROB_RozkoszLink4.WartPolis.S_Kwota = tableROB_RozkoszLink4.WartPolis.S_Kwota + parent.tableAMRozKosz.KOPFKAmPod.S_Kwota;
			}

			// Without PAR_BilPlusPod, v_AmNKUP is added both to AmNKUP here and to Kol9 in the
			// next block.
			if (!PAR_BilPlusPod)
			{
				tableROB_RozkoszLink4.AmNKUP.S_Kwota = tableROB_RozkoszLink4.AmNKUP.S_Kwota + parent.v_AmNKUP.S_Kwota;
			}

			if (!PAR_BilPlusPod)
			{
				tableROB_RozkoszLink4.Kol9.S_Kwota = tableROB_RozkoszLink4.Kol9.S_Kwota + parent.v_AmNKUP.S_Kwota;
			}

			// Sticky flag: set when the parent row's AmBil differs from its AmPod plus AmNKUP, for
			// example 100 against 70 + 20 = 90, and never cleared by a later matching row.
			tableROB_RozkoszLink4.SaBledy = tableROB_RozkoszLink4.SaBledy || (parent.tableAMRozKosz.AmBil.S_Kwota != parent.tableAMRozKosz.AmPod.S_Kwota + parent.tableAMRozKosz.AmNKUP.S_Kwota);
		}

		/* Row content generator 10.07.2008 11.39.54 55 */
		private void RowContent()
		{
		}

		/* Database names initialization generator 18.07.2019 08.29.45 202 */
		private void InitDatabaseNames()
		{
			RalsaDex.TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
		}

		/* Database structure generator 18.07.2019 08.31.57 206 */
		private void InitDatabase()
		{
			tableROB_RozkoszLink4.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,AmBil,AmPod,AmNKUP,SaBledy,Kol8,Kol9,WartPolis,KRST,NrInw");
			tableROB_RozkoszLink4.CreateTable();
			// The filter references only the Min parameter names, one per key column.
			tableROB_RozkoszLink4.SetWhereFilter("(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (MPK1Klucz = @MPK1KluczMin) AND " +
				"(GrZdZdarzKlucz = @GrZdZdarzKluczMin)");
			// Matching rows are ordered by key 3, which decides which row becomes row 0 when
			// several match.
			tableROB_RozkoszLink4.SetOrder(tableROB_RozkoszLink4.GetKey(3, true));
			DataSource4tableROB_Rozkosz = tableROB_RozkoszLink4.GetSource();
		}

		/// <summary>
		/// The loop ends after at most one pass, because RowLoadData refuses any call once
		/// CurrentDataRow has been set.
		/// </summary>
		public virtual void Run()
		{
			/* Setup execution control system 13.06.2019 21.54.37 189 */
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			
			/* Attach update event handlers 13.06.2019 21.54.37 189 */
			RegisterUpdateHandlers();
			
			/* Setup context stack 13.06.2019 21.54.37 189 */
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			
			/* Initialize database names 13.06.2019 21.54.37 189 */
			InitDatabaseNames();
			
			/* Initialize database structures 13.06.2019 21.54.37 189 */
			InitDatabase();
			
			/* Setup data reading loop 08.05.2008 09.44.44 53 */
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				
				/* Setup content section 08.05.2008 09.44.44 53 */
				RowContent();
				
				/* Create new record 13.06.2019 21.54.37 189 */
				if (executionControl.IsCreateMode)
				{
					// Each of the four mode blocks passes the same accumulated row to Write,
					// including select and delete mode.
					tableROB_RozkoszLink4.Write();
				}
				
				/* Update current record 13.06.2019 21.54.37 189 */
				if (executionControl.IsUpdateMode)
				{
					tableROB_RozkoszLink4.Write();
				}
				
				/* Find records 13.06.2019 21.54.37 189 */
				if (executionControl.IsSelectMode)
				{
					tableROB_RozkoszLink4.Write();
				}
				
				/* Delete current record 13.06.2019 21.54.37 189 */
				if (executionControl.IsDeleteMode)
				{
					tableROB_RozkoszLink4.Write();
				}
				
				/* Yield 13.06.2019 21.54.37 189 */
				executionControl.ApplicationEvents();
			}
			// Terminate here only detaches the update handler; the form stack entry and static
			// table source are released after it.
			Terminate();
			
			/* Restore context stack */
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
			RalsaDex.TableROB_Rozkosz.ResetSource();
		}

		public virtual void Run(string ParamPAR_Konto, bool? ParamPAR_BilPlusPod)
		{
			// Stores the parameter straight into the backing field, so no dirty flag is set and no
			// reload event fires; the handler is not attached yet anyway.
			field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
			// A null flag keeps whatever PAR_BilPlusPod already held.
			if (ParamPAR_BilPlusPod.HasValue)
				field_PAR_BilPlusPod = ParamPAR_BilPlusPod.Value;
			Run();
		}

		/* Terminate generator 28.03.2008 11.59.25 55 */
		public virtual void Terminate()
		{
			/* Detach update event handlers 13.06.2019 21.54.37 189 */
			UnregisterUpdateHandlers();
		}

		/* Close function generator 13.06.2019 21.54.37 189 */
		public virtual void CloseForm()
		{
		}

		/* Row loading generator 18.07.2019 08.48.00 209 */
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool isTableProgram = true;
			// The first call stores RowNumber 0 in CurrentDataRow below, so the next call sees a
			// value other than -1 and returns false. This makes the loop single-pass.
			if (executionControl.CurrentDataRow != -1)
				if (isTableProgram)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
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

		/* Container data initialization function generator 13.06.2019 21.54.37 189 */
		private bool DataInitialize(int RowNumber)
		{
			// The handler is detached while the row is loaded, so a PAR_Konto change in this
			// window does not start a nested reload through Update_PAR_Konto.
			UnregisterUpdateHandlers();
			tableROB_RozkoszLink4.ResetIdentity();

			if (DataSource4tableROB_Rozkosz != null)
			{
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				DataSource4tableROB_Rozkosz.ReinitSource();
			}

			// With a null data source, neither branch runs and the row keeps only the cleared
			// identity and its previous values.
			if (DataSource4tableROB_Rozkosz != null)
			{
				if (DataSource4tableROB_Rozkosz.HasRow(0))
				{
					System.Data.DataRowView row = DataSource4tableROB_Rozkosz.ReadRow(0);
					tableROB_RozkoszLink4.ReadIdentity(row);
					tableROB_RozkoszLink4.ReadSyZak(row);
					tableROB_RozkoszLink4.ReadSyStan(row);
					tableROB_RozkoszLink4.ReadMPKKlucz(row);
					tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(row);
					tableROB_RozkoszLink4.ReadAmBil(row);
					tableROB_RozkoszLink4.ReadAmPod(row);
					tableROB_RozkoszLink4.ReadAmNKUP(row);
					tableROB_RozkoszLink4.ReadSaBledy(row);
					tableROB_RozkoszLink4.ReadKol8(row);
					tableROB_RozkoszLink4.ReadKol9(row);
					tableROB_RozkoszLink4.ReadWartPolis(row);
				}
				else
				{
					tableROB_RozkoszLink4.ResetIdentity();
					tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
					tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
					tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
					tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
					tableROB_RozkoszLink4.AmBil.S_Kwota = 0;
					tableROB_RozkoszLink4.AmPod.S_Kwota = 0;
					tableROB_RozkoszLink4.AmNKUP.S_Kwota = 0;
					tableROB_RozkoszLink4.SaBledy = false;
					tableROB_RozkoszLink4.Kol8.S_Kwota = 0;
					tableROB_RozkoszLink4.Kol9.S_Kwota = 0;
					tableROB_RozkoszLink4.WartPolis.S_Kwota = 0;
				}
			}

			// The handler is reattached so that later PAR_Konto changes reload the row again.
			RegisterUpdateHandlers();
			// Always reports a row, so loop termination depends solely on the CurrentDataRow check
			// in RowLoadData.
			return true;
		}

		/* Function processing 13.06.2019 21.54.37 189 */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
