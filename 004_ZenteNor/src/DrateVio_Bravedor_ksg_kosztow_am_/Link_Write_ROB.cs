/*
 * Finds or creates one ROB_Rozkosz row for the parent's current AMRozKosz record and the PAR_Konto
 * account, adds the parent's amounts to it, and writes it back. Run binds the table to a file path
 * taken from three parent levels up, builds the table with an equality filter on six key columns,
 * and then loops RowLoadData, RowInitialize, RowContent and Write. DataInitialize either reads the
 * first matching row or seeds a new one from the same keys with zero amounts, so the row ends up
 * accumulating totals. The loop body runs at most once, because RowLoadData returns false as soon
 * as CurrentDataRow is no longer -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using Strings = KMPRuntime.Lang.Strings;
using RalsaDex;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
	public class Link_Write_ROB
	{
		#region copy MORRISCLASS
		#region parameter PAR_Konto
		/// <summary>
		/// Mask given to ZeroStr, which normalizes every value stored in field_PAR_Konto.
		/// </summary>
		private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		#endregion
		#region parameter PAR_BilPlusPod
		private const string format_PAR_BilPlusPod = "X";
		#endregion
		#region control executionControl
		public KMPRuntime.Flow.ExecutionControl executionControl;
		#endregion
		#region register fields
		public KMPRuntime.Lang.FieldStack reflect;
		#endregion
		#endregion
		#region copy PARAMETERS
		#region parameter PAR_Konto
		/// <summary>
		/// Starts as the ZeroStr normalization of an empty string, so the field is never null
		/// before a value is assigned.
		/// </summary>
		public string field_PAR_Konto = KMPRuntime.Lang.Language.ZeroStr("", format_PAR_Konto);
		public bool isDirty_PAR_Konto;
		#endregion
		#region parameter PAR_BilPlusPod
		public bool field_PAR_BilPlusPod;
		public bool isDirty_PAR_BilPlusPod;
		#endregion
		#endregion
		#region copy PARENT
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Buduj_ROB parent;
		#endregion
		#region copy PROGRAM
		#region database
		#region ROB_Rozkosz
		public RalsaDex.TableROB_Rozkosz tableROB_RozkoszLink4 = new RalsaDex.TableROB_Rozkosz();
		#endregion
		#region datasource
		private KMPRuntime.Database.DataEngine DataSource4tableROB_Rozkosz;
		#endregion
		#endregion
		#region update handler
		private EventHandler handlerUpdate_PAR_Konto;
		/// <summary>
		/// Exposes the private delegate so callers can subscribe. Internally only Update_PAR_Konto
		/// is attached, and only while handlers are registered.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Konto { add { handlerUpdate_PAR_Konto += value; } remove { handlerUpdate_PAR_Konto -= value; } }
		private EventHandler handlerUpdate_PAR_BilPlusPod;
		public event EventHandler eventUpdate_PAR_BilPlusPod { add { handlerUpdate_PAR_BilPlusPod += value; } remove { handlerUpdate_PAR_BilPlusPod -= value; } }
		/// <summary>
		/// Runs when PAR_Konto changes through its property. A new account changes the MPK and
		/// GrZdZdarz keys, so the matching row is looked up again.
		/// </summary>
		private void Update_PAR_Konto(System.Object sender, EventArgs e)
		{
			LoadTableRow4tableROB_Rozkosz();
		}
		#region datasource
		/// <summary>
		/// Repeats the query-and-seed logic of DataInitialize, but leaves the update handlers
		/// attached. Each key gets the same Min and Max value, and the where filter reads only the
		/// Min parameters, so the query is an exact match.
		/// </summary>
		private void LoadTableRow4tableROB_Rozkosz()
		{
			if (DataSource4tableROB_Rozkosz != null)
			{
				// If P_Zbiorowka is "P", the plant key is 0. Otherwise it is the parent's
				// SY_zakladu_Z.
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
				// Both "P" and "Z" zero the analytic-account key. For example, with "Z" the row
				// keeps the parent's plant but gets SyStan 0.
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
				// Only the SSubstring(PAR_Konto, 1, 3) slice is used as the MPK key, while the
				// full string is used as the GrZdZdarz key.
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
				// KRST is formatted with its mask, one character is cut out with SSubstring(…, 1,
				// 1), and that character is parsed back with "#". Only that single character
				// becomes the key.
				DataSource4tableROB_Rozkosz.AddQuery("KRSTMin", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
				DataSource4tableROB_Rozkosz.AddQuery("KRSTMax", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
				DataSource4tableROB_Rozkosz.AddQuery("NrInwMin", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
				DataSource4tableROB_Rozkosz.AddQuery("NrInwMax", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
				DataSource4tableROB_Rozkosz.ReinitSource();
			}
			if (DataSource4tableROB_Rozkosz != null)
			{
				// Only row 0 is read, so any further matches are ignored.
				if (DataSource4tableROB_Rozkosz.HasRow(0))
				{
					DataRowView dataSourceRow = DataSource4tableROB_Rozkosz.ReadRow(0);
					tableROB_RozkoszLink4.ReadIdentity(dataSourceRow);
					tableROB_RozkoszLink4.ReadSyZak(dataSourceRow);
					tableROB_RozkoszLink4.ReadSyStan(dataSourceRow);
					tableROB_RozkoszLink4.ReadMPKKlucz(dataSourceRow);
					tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(dataSourceRow);
					tableROB_RozkoszLink4.ReadKRST(dataSourceRow);
					tableROB_RozkoszLink4.ReadNrInw(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmBil(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmPod(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmNKUP(dataSourceRow);
					tableROB_RozkoszLink4.ReadSaBledy(dataSourceRow);
					tableROB_RozkoszLink4.ReadKol8(dataSourceRow);
					tableROB_RozkoszLink4.ReadKol9(dataSourceRow);
					tableROB_RozkoszLink4.ReadWartPolis(dataSourceRow);
				}
				else
				{
					// No row matched, so the fields are seeded with exactly the key values used in
					// the query. A later Write then stores a row the same filter will find, with
					// all amounts at 0 and no error flag.
					tableROB_RozkoszLink4.ResetIdentity();
					tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
					tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
					tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
					tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
					tableROB_RozkoszLink4.KRST.KRST = (int) Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#");
					tableROB_RozkoszLink4.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks;
					tableROB_RozkoszLink4.AmBil.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.AmPod.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.AmNKUP.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.SaBledy = false;
					tableROB_RozkoszLink4.Kol8.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.Kol9.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.WartPolis.S_Kwota = new decimal(0);
				}
			}
		}
		#endregion
		/// <summary>
		/// Run calls this once. DataInitialize then detaches and reattaches the handler, and
		/// Terminate detaches it, which keeps the subscription count at one or zero.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			handlerUpdate_PAR_Konto += new EventHandler(Update_PAR_Konto);
		}
		private void UnregisterUpdateHandlers()
		{
			handlerUpdate_PAR_Konto -= new EventHandler(Update_PAR_Konto);
		}
		#endregion
		#region register fields
		private void RegisterFields()
		{
			// Each Register call provides a getter, a setter that goes through the property (dirty
			// flag and event), a raw field setter, and a dirty-flag reader.
			reflect = new FieldStack(this, false);
			reflect.Register("PAR Konto", null, typeof(System.String), () => PAR_Konto, val => PAR_Konto = (System.String) val, val => field_PAR_Konto = (System.String) val, () => isDirty_PAR_Konto);
			reflect.Register("PAR Bil+Pod", null, typeof(System.Boolean), () => PAR_BilPlusPod, val => PAR_BilPlusPod = (System.Boolean) val, val => field_PAR_BilPlusPod = (System.Boolean) val, () => isDirty_PAR_BilPlusPod);
			// Registers the table's columns on the same FieldStack, so parameters and row fields
			// can be reached through one reflect object.
			tableROB_RozkoszLink4.RegisterSyZak(reflect);
			tableROB_RozkoszLink4.RegisterSyStan(reflect);
			tableROB_RozkoszLink4.RegisterMPKKlucz(reflect);
			tableROB_RozkoszLink4.RegisterGrZdZdarzKlucz(reflect);
			tableROB_RozkoszLink4.RegisterKRST(reflect);
			tableROB_RozkoszLink4.RegisterNrInw(reflect);
			tableROB_RozkoszLink4.RegisterAmBil(reflect);
			tableROB_RozkoszLink4.RegisterAmPod(reflect);
			tableROB_RozkoszLink4.RegisterAmNKUP(reflect);
			tableROB_RozkoszLink4.RegisterSaBledy(reflect);
			tableROB_RozkoszLink4.RegisterKol8(reflect);
			tableROB_RozkoszLink4.RegisterKol9(reflect);
			tableROB_RozkoszLink4.RegisterWartPolis(reflect);
		}
		#endregion
		#region isdirty
		/// <summary>
		/// Called after every load, so values read from the database or seeded as defaults do not
		/// count as user changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Konto = false;
			isDirty_PAR_BilPlusPod = false;
			tableROB_RozkoszLink4.ResetDirty();
		}
		#endregion
		#region provider
		/// <summary>
		/// Factory used in place of the constructor, bound to a Buduj_ROB parent.
		/// </summary>
		public static Link_Write_ROB Provide(Buduj_ROB parentControl)
		{
			return new Link_Write_ROB(parentControl);
		}
		#endregion
		#region constructors
		/// <summary>
		/// Leaves parent null. Run reads the parent chain, so parent must be assigned before Run is
		/// called.
		/// </summary>
		public Link_Write_ROB()
		{
			RegisterFields();
		}

		public Link_Write_ROB(Buduj_ROB parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		#endregion
		#region parameters
		#region parameter PAR_Konto
		#region format
		public virtual string FormatPAR_Konto { get { return format_PAR_Konto; } }
		#endregion
		#region value
		public virtual string PAR_Konto
		{
			get
			{
				return field_PAR_Konto;
			}
			set
			{
				// Compares against the normalized value, so an assignment that normalizes to the
				// current string does not set the dirty flag or raise the event.
				if (field_PAR_Konto != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Konto))
				{
					field_PAR_Konto = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Konto);
					isDirty_PAR_Konto = true;
					if (handlerUpdate_PAR_Konto != null) handlerUpdate_PAR_Konto(this, null);
				}
			}
		}
		#endregion
		#endregion
		#region parameter PAR_BilPlusPod
		#region format
		public virtual string FormatPAR_BilPlusPod { get { return format_PAR_BilPlusPod; } }
		#endregion
		#region value
		public virtual bool PAR_BilPlusPod
		{
			get
			{
				return field_PAR_BilPlusPod;
			}
			set
			{
				// Only a real change sets the dirty flag and raises eventUpdate_PAR_BilPlusPod.
				// Nothing inside this class subscribes to that event.
				if (field_PAR_BilPlusPod != value)
				{
					field_PAR_BilPlusPod = value;
					isDirty_PAR_BilPlusPod = true;
					if (handlerUpdate_PAR_BilPlusPod != null) handlerUpdate_PAR_BilPlusPod(this, null);
				}
			}
		}
		#endregion
		#region string interface
		public virtual string PAR_BilPlusPod_String
		{
			get
			{
				// String view of the flag, converted with the one-character format mask. The
				// setter parses through ValBool and then uses the property, so events and the
				// dirty flag still apply.
				return KMPRuntime.Lang.Language.Str(PAR_BilPlusPod, format_PAR_BilPlusPod);
			}
			set
			{
				PAR_BilPlusPod = KMPRuntime.Lang.Language.ValBool(value, format_PAR_BilPlusPod, null, false);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion


		#region RowInitialize
		/// <summary>
		/// Adds the parent's amounts to the loaded or seeded row instead of replacing them, so
		/// repeated runs for the same keys build up totals.
		/// </summary>
		private void RowInitialize()
		{
			if (PAR_BilPlusPod)
			{
				// Example: if the parent's AmBil is 100 and v_AmPod is 80, AmBil grows by 100,
				// AmPod grows by 80 and Kol8 grows by 20.
				tableROB_RozkoszLink4.AmBil.S_Kwota = tableROB_RozkoszLink4.AmBil.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota;
				tableROB_RozkoszLink4.AmPod.S_Kwota = tableROB_RozkoszLink4.AmPod.S_Kwota + parent.v_AmPod.S_Kwota;
				tableROB_RozkoszLink4.Kol8.S_Kwota = tableROB_RozkoszLink4.Kol8.S_Kwota + parent.tableAMRozKosz.AmBil.S_Kwota - parent.v_AmPod.S_Kwota;
				tableROB_RozkoszLink4.WartPolis.S_Kwota = tableROB_RozkoszLink4.WartPolis.S_Kwota + parent.tableAMRozKosz.KOPFKAmPod.S_Kwota;
			}
			if (!(PAR_BilPlusPod))
			{
				// When PAR_BilPlusPod is false, only AmNKUP is accumulated, from the parent's
				// v_AmNKUP.
				tableROB_RozkoszLink4.AmNKUP.S_Kwota = tableROB_RozkoszLink4.AmNKUP.S_Kwota + parent.v_AmNKUP.S_Kwota;
			}
			// The error flag only ever moves from false to true. It is set when the parent's AmBil
			// differs from AmPod plus AmNKUP, for example 100 against 70 + 20 = 90, and it stays
			// set on later accumulations.
			tableROB_RozkoszLink4.SaBledy = tableROB_RozkoszLink4.SaBledy || parent.tableAMRozKosz.AmBil.S_Kwota != parent.tableAMRozKosz.AmPod.S_Kwota + parent.tableAMRozKosz.AmNKUP.S_Kwota;
		}
		#endregion
		#region RowContent
		/// <summary>
		/// Empty step that Run calls between RowInitialize and the writes.
		/// </summary>
		private void RowContent()
		{
		}
		#endregion
		#region database names
		private void InitDatabaseNames()
		{
			// SetSource is static, so the trimmed file path applies to every TableROB_Rozkosz
			// until Run calls ResetSource at its end.
			TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
		}
		#endregion
		#region database
		private void InitDatabase()
		{
			// The column list uses MPK1Klucz, which matches the MPK1KluczMin query parameter.
			tableROB_RozkoszLink4.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw,AmBil,AmPod,AmNKUP,SaBledy,Kol8,Kol9,WartPolis");
			tableROB_RozkoszLink4.CreateTable();
			// Only the Min parameters appear here, and each is an equality test.
			tableROB_RozkoszLink4.SetWhereFilter("(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (MPK1Klucz = @MPK1KluczMin) AND (GrZdZdarzKlucz = @GrZdZdarzKluczMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_RozkoszLink4.SetOrder(tableROB_RozkoszLink4.GetKey(3, true));
			// The data source is taken only after fields, filter and order are set. Until this
			// runs, the null checks in the load methods skip querying entirely.
			DataSource4tableROB_Rozkosz = tableROB_RozkoszLink4.GetSource();
		}

		#endregion
 		#region run
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			// Handlers are registered before the first load, because DataInitialize starts by
			// unregistering them.
			RegisterUpdateHandlers();
			// The control stays on the FormStack for the whole loop and is removed only after
			// Terminate has detached the handlers.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			// DataInitialize always reports a row, so the body runs once. The second RowLoadData
			// call sees CurrentDataRow already set to 0 and returns false.
			for (int rowNumber = 0; RowLoadData(rowNumber) == true; rowNumber++)
			{
				RowInitialize();
				RowContent();
				#region dispatch
				// Each mode flag that is true causes one Write of the same row.
				if (executionControl.IsCreateMode) tableROB_RozkoszLink4.Write();
				if (executionControl.IsUpdateMode) tableROB_RozkoszLink4.Write();
				if (executionControl.IsSelectMode) tableROB_RozkoszLink4.Write();
				if (executionControl.IsDeleteMode) tableROB_RozkoszLink4.Write();
				#endregion
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			// Clears the static source set in InitDatabaseNames, so the next run starts unbound.
			RalsaDex.TableROB_Rozkosz.ResetSource();
		}
		public virtual void Run(string ParamPAR_Konto, System.Nullable<bool> ParamPAR_BilPlusPod)
		{
			{
				// Assigns the backing fields directly, which bypasses dirty flags and update
				// events. A null ParamPAR_BilPlusPod keeps the current flag value.
				field_PAR_Konto = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
				if (ParamPAR_BilPlusPod.HasValue) field_PAR_BilPlusPod = ParamPAR_BilPlusPod.Value;
			}
			Run();
		}
		#endregion
		#region Terminate
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}
		#endregion
		#region close form
		public virtual void CloseForm()
		{
		}
		#endregion
		#region load data
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during the load, and every return path below re-enables them.
			executionControl.DisableKeys = true;
			#region dispatch
			// Any row number already recorded ends the loop. This is how Run stops after the first
			// pass.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			#endregion
			bool rowExists = DataInitialize(RowNumber);
			// Recorded before checking rowExists, so the next call always stops.
			executionControl.CurrentDataRow = RowNumber;
			if (rowExists)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		#endregion
		#region data initialization
		private bool DataInitialize(int RowNumber)
		{
			// Detaching the handler means a PAR_Konto change during the load cannot start a nested
			// LoadTableRow4tableROB_Rozkosz. It is attached again just before returning.
			UnregisterUpdateHandlers();
			// Clears the identity first, so a failed or skipped query does not leave a previous
			// row's identity that Write could reuse.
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
				DataSource4tableROB_Rozkosz.AddQuery("KRSTMin", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
				DataSource4tableROB_Rozkosz.AddQuery("KRSTMax", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
				DataSource4tableROB_Rozkosz.AddQuery("NrInwMin", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
				DataSource4tableROB_Rozkosz.AddQuery("NrInwMax", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
				DataSource4tableROB_Rozkosz.ReinitSource();
			}
			if (DataSource4tableROB_Rozkosz != null)
			{
				if (DataSource4tableROB_Rozkosz.HasRow(0))
				{
					DataRowView dataSourceRow = DataSource4tableROB_Rozkosz.ReadRow(0);
					tableROB_RozkoszLink4.ReadIdentity(dataSourceRow);
					tableROB_RozkoszLink4.ReadSyZak(dataSourceRow);
					tableROB_RozkoszLink4.ReadSyStan(dataSourceRow);
					tableROB_RozkoszLink4.ReadMPKKlucz(dataSourceRow);
					tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(dataSourceRow);
					tableROB_RozkoszLink4.ReadKRST(dataSourceRow);
					tableROB_RozkoszLink4.ReadNrInw(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmBil(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmPod(dataSourceRow);
					tableROB_RozkoszLink4.ReadAmNKUP(dataSourceRow);
					tableROB_RozkoszLink4.ReadSaBledy(dataSourceRow);
					tableROB_RozkoszLink4.ReadKol8(dataSourceRow);
					tableROB_RozkoszLink4.ReadKol9(dataSourceRow);
					tableROB_RozkoszLink4.ReadWartPolis(dataSourceRow);
				}
				else
				{
					tableROB_RozkoszLink4.ResetIdentity();
					tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
					tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
					tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
					tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
					tableROB_RozkoszLink4.KRST.KRST = (int) Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#");
					tableROB_RozkoszLink4.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks;
					tableROB_RozkoszLink4.AmBil.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.AmPod.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.AmNKUP.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.SaBledy = false;
					tableROB_RozkoszLink4.Kol8.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.Kol9.S_Kwota = new decimal(0);
					tableROB_RozkoszLink4.WartPolis.S_Kwota = new decimal(0);
				}
			}
			// Reattaches the handler that was removed at the start, so the next PAR_Konto change
			// triggers a fresh lookup.
			RegisterUpdateHandlers();
			return true;
		}
		#endregion
		#region process keys
		/// <summary>
		/// No keys are handled, so the result is always false whatever sendKeyBack holds.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
}
