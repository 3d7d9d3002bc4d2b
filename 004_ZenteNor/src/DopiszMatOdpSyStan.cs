/*
 * Loads and writes one pair of AMSMOd rows selected by a Rok value, a SyZak value and two
 * Konto_anal_ keys held in the PARSyStan and PARSyMOd modules. A change to any key raises its
 * update event, and the matching handler requeries only the rows whose filter uses that key. When
 * both rows are reloaded, Link5 goes first, because an empty Link12 copies NaMOd and Opis from
 * Link5. Run attaches the handlers, pushes the ExecutionControl onto FormStack and builds the data
 * sources. It then loops over RowLoadData, writing per mode, and finally detaches the handlers and
 * removes the control. Every field is also registered in a FieldStack, so it can be read, set and
 * dirty-checked by name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor
{
	namespace DopiszMatOdpSyStan
	{
		public class DopiszMatOdpSyStan : ZenteNor.AllPrograms.IDopiszMatOdpSyStan
		{
			//*** MAIN RUN INITIALIZATION
			public ExecutionControl		executionControl;
			/// <summary>
			/// Built in the constructor by RegisterFields, so access by name works before Run
			/// starts.
			/// </summary>
			public FieldStack			reflect;

			//**** IDENTIFIER
			const string		format_PAR_Rok = "####";		//form.DopiszMatOdpSyStan.para
			/// <summary>
			/// Backing value for PAR_Rok; writing it directly, as the parameterised Run does, sets
			/// no dirty flag and raises no update event.
			/// </summary>
			public int			field_PAR_Rok;
			/// <summary>
			/// Set by the PAR_Rok setter on a real change and cleared by ResetDirty after each row
			/// load.
			/// </summary>
			public bool			isDirty_PAR_Rok;
			public event EventHandler					eventUpdate_PAR_Rok;

			/// <summary>
			/// Same pattern as PAR_Rok, but a change here requeries only Link12, because Link5's
			/// filter has no SyZak term.
			/// </summary>
			const string		format_PAR_SyZak = "###";		//form.DopiszMatOdpSyStan.para
			public int			field_PAR_SyZak;
			public bool			isDirty_PAR_SyZak;
			public event EventHandler					eventUpdate_PAR_SyZak;

			//**** TABLE
			public RalsaDex.TableAMSMOd				tableAMSMOdLink5 = new RalsaDex.TableAMSMOd();
			/// <summary>
			/// Null until InitDatabase runs, and each load checks for null, so change events raised
			/// earlier do nothing.
			/// </summary>
			private DataEngine							DataSource5tableAMSMOd;
			/// <summary>
			/// Row filtered by all four keys; when no row exists, it is prefilled as a new record
			/// from the keys, Link5's texts, the user and the current time.
			/// </summary>
			public RalsaDex.TableAMSMOd				tableAMSMOdLink12 = new RalsaDex.TableAMSMOd();
			private DataEngine							DataSource12tableAMSMOd;

			//**** MODULES
			private RalsaDex.DataKonto_anal_ 			data_PARSyStan = new RalsaDex.DataKonto_anal_();
			/// <summary>
			/// Supplies the SyMOd key, which both filters use, so a change requeries both rows.
			/// </summary>
			private RalsaDex.DataKonto_anal_ 			data_PARSyMOd = new RalsaDex.DataKonto_anal_();
			
			//*** MEMBERS
			[ParentProgram(true, true)]
			public object		parent;							// owner of control
			
			//*** MAIN RUN INITIALIZATION
			public DopiszMatOdpSyStan()
			{
				RegisterFields();
			}

			public DopiszMatOdpSyStan(object parentControl)
			{
				parent = parentControl;
				RegisterFields();
			}

			//*** IDENTIFIERS
			public virtual string FormatPAR_Rok
			{
				get {return format_PAR_Rok;}
			}

			public virtual int PAR_Rok
			{
				get {return field_PAR_Rok;}
				set {
					// Assigning an equal value does nothing, so rewriting the same key neither
					// marks it dirty nor triggers a requery.
					if (field_PAR_Rok != value) {
						field_PAR_Rok = value;
						isDirty_PAR_Rok = true;
						// With no subscriber, as after UnregisterUpdateHandlers when nothing else
						// is attached, a change only marks the field dirty.
						if(eventUpdate_PAR_Rok != null)
							eventUpdate_PAR_Rok(this, null);
						}
					}
			}

			public virtual string PAR_Rok_String
			{
				// Text form of PAR_Rok, formatted and parsed with the same format constant; the
				// setter goes through PAR_Rok, so a parsed new value raises the same flag and
				// event.
				get {return Language.Str(PAR_Rok, format_PAR_Rok);}
				set {PAR_Rok = Language.ValInt(value, format_PAR_Rok);}
			}

			public virtual string FormatPAR_SyZak
			{
				get {return format_PAR_SyZak;}
			}

			public virtual int PAR_SyZak
			{
				get {return field_PAR_SyZak;}
				set {
					if (field_PAR_SyZak != value) {
						field_PAR_SyZak = value;
						isDirty_PAR_SyZak = true;
						if(eventUpdate_PAR_SyZak != null)
							eventUpdate_PAR_SyZak(this, null);
						}
					}
			}

			public virtual string PAR_SyZak_String
			{
				get {return Language.Str(PAR_SyZak, format_PAR_SyZak);}
				set {PAR_SyZak = Language.ValInt(value, format_PAR_SyZak);}
			}

			//*** MODULE HANDLERS
			public virtual RalsaDex.DataKonto_anal_	PARSyStan { get { return data_PARSyStan; }}
			public virtual RalsaDex.DataKonto_anal_	PARSyMOd { get { return data_PARSyMOd; }}

			//*** EVENT HANDLERS
			private void Update_PAR_Rok(object sender, EventArgs e)
			{
				// Link5 first: Link12's empty-row fallback copies NaMOd and Opis from Link5 and
				// would otherwise take stale texts.
				LoadTableRow5tableAMSMOd();
				LoadTableRow12tableAMSMOd();
			}

			private void Update_PAR_SyZak(object sender, EventArgs e)
			{
				// Link5 is left as it is, since its filter has no SyZak term.
				LoadTableRow12tableAMSMOd();
			}

			private void Update_PARSyStan(object sender, EventArgs e)
			{
				LoadTableRow12tableAMSMOd();
			}

			private void Update_PARSyMOd(object sender, EventArgs e)
			{
				// Both filters use SyMOd, so both reload, in the same Link5-then-Link12 order.
				LoadTableRow5tableAMSMOd();
				LoadTableRow12tableAMSMOd();
			}

			//*** UPDATE FUNCTIONS
			private void LoadTableRow5tableAMSMOd()
			{
				// Min and Max get the same prepared value, and the filter set in InitDatabase
				// names only the Min parameters, so this is an exact match. Example: PAR_Rok 7 and
				// SyMOd key 12 select rows with Rok = 7 and SyMOd = 12.
				if (DataSource5tableAMSMOd != null) {
					DataSource5tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink5.PrepareRok(PAR_Rok));
					DataSource5tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink5.PrepareRok(PAR_Rok));
					DataSource5tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink5.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource5tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink5.PrepareSyMOd(PARSyMOd.Konto_anal_));
					// Reruns the query with the new parameters, so HasRow and ReadRow below see
					// the new result.
					DataSource5tableAMSMOd.ReinitSource();
					}

				if (DataSource5tableAMSMOd != null) {
					// Only row 0 is used, the first in the order set in InitDatabase; further
					// matches are ignored.
					if (DataSource5tableAMSMOd.HasRow(0)) {
						DataRowView	        row = DataSource5tableAMSMOd.ReadRow(0);

						tableAMSMOdLink5.ReadIdentity(row);
						tableAMSMOdLink5.ReadRok(row);
						tableAMSMOdLink5.ReadSyMOd(row);
						tableAMSMOdLink5.ReadNaMOd(row);
						tableAMSMOdLink5.ReadOpis(row);
					} else {
						// No match clears Link5 to zero keys and empty texts, and Link12's
						// fallback then copies these empty texts.
						tableAMSMOdLink5.ResetIdentity();
						tableAMSMOdLink5.Rok = 0;
						tableAMSMOdLink5.SyMOd = 0;
						tableAMSMOdLink5.NaMOd = "";
						tableAMSMOdLink5.Opis = "";
					}
				}
			}

			private void LoadTableRow12tableAMSMOd()
			{
				// Same exact-match scheme over four keys, so all four must match for a row to be
				// found.
				if (DataSource12tableAMSMOd != null) {
					DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(PAR_Rok));
					DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(PAR_Rok));
					DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(PAR_SyZak));
					DataSource12tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink12.PrepareSyZak(PAR_SyZak));
					DataSource12tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink12.PrepareSyStan(PARSyStan.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink12.PrepareSyStan(PARSyStan.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink12.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink12.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource12tableAMSMOd.ReinitSource();
					}

				if (DataSource12tableAMSMOd != null) {
					if (DataSource12tableAMSMOd.HasRow(0)) {
						DataRowView	        row = DataSource12tableAMSMOd.ReadRow(0);
						
						tableAMSMOdLink12.ReadIdentity(row);
						tableAMSMOdLink12.ReadRok(row);
						tableAMSMOdLink12.ReadSyZak(row);
						tableAMSMOdLink12.ReadSyStan(row);
						tableAMSMOdLink12.ReadSyMOd(row);
						tableAMSMOdLink12.ReadNaMOd(row);
						tableAMSMOdLink12.ReadOpis(row);
						tableAMSMOdLink12.ReadOper(row);
						tableAMSMOdLink12.ReadDataCzas(row);
					} else {
						// No stored row: Link12 gets the current keys rather than zeros, Oper gets
						// the upper-cased result of Users.User(0) and DataCzas the current time,
						// so a following Write has every column filled.
						tableAMSMOdLink12.ResetIdentity();
						tableAMSMOdLink12.Rok = PAR_Rok;
						tableAMSMOdLink12.SyZak = PAR_SyZak;
						tableAMSMOdLink12.SyStan = PARSyStan.Konto_anal_;
						tableAMSMOdLink12.SyMOd = PARSyMOd.Konto_anal_;
						tableAMSMOdLink12.NaMOd = tableAMSMOdLink5.NaMOd;
						tableAMSMOdLink12.Opis = tableAMSMOdLink5.Opis;
						tableAMSMOdLink12.Oper = Users.User(0).ToUpper();
						tableAMSMOdLink12.DataCzas = DateTime.Now;
					}
				}
			}

			//*** EVENT HANDLERS
			private void RegisterUpdateHandlers()
			{
				// Must stay paired with UnregisterUpdateHandlers; attaching twice without removing
				// would run each handler twice per change.
				eventUpdate_PAR_Rok += new EventHandler(Update_PAR_Rok);
				eventUpdate_PAR_SyZak += new EventHandler(Update_PAR_SyZak);
				PARSyStan.eventUpdate_Konto_anal_ += new EventHandler	(Update_PARSyStan);
				PARSyMOd.eventUpdate_Konto_anal_ += new EventHandler	(Update_PARSyMOd);
			}

			private void UnregisterUpdateHandlers()
			{
				// Removing through a new delegate works because delegates to the same method on
				// the same instance compare equal; removing one that is not attached does nothing.
				eventUpdate_PAR_Rok -= new EventHandler(Update_PAR_Rok);
				eventUpdate_PAR_SyZak -= new EventHandler(Update_PAR_SyZak);
				PARSyStan.eventUpdate_Konto_anal_ -= new EventHandler	(Update_PARSyStan);
				PARSyMOd.eventUpdate_Konto_anal_ -= new EventHandler	(Update_PARSyMOd);
			}

			private void RegisterFields()
			{
				reflect = new FieldStack(this, true);

				//**** IDENTIFIER
				reflect.Register("PAR Rok", null, typeof(int),
					new FieldStack.GetValue(delegate() { return PAR_Rok; }),
					new FieldStack.SetValue(delegate(object val) { PAR_Rok = (int) val; }),
					new FieldStack.SetValue(delegate(object val) { field_PAR_Rok = (int) val; }),
					new FieldStack.IsDirty(delegate() { return isDirty_PAR_Rok; }));

				reflect.Register("PAR SyZak", null, typeof(int),
					new FieldStack.GetValue(delegate() { return PAR_SyZak; }),
					new FieldStack.SetValue(delegate(object val) { PAR_SyZak = (int) val; }),
					new FieldStack.SetValue(delegate(object val) { field_PAR_SyZak = (int) val; }),
					new FieldStack.IsDirty(delegate() { return isDirty_PAR_SyZak; }));

				//**** TABLE
				data_PARSyStan.Register(reflect, "PARSyStan");
				data_PARSyMOd.Register(reflect, "PARSyMOd");
				tableAMSMOdLink5.RegisterRok(reflect);
				tableAMSMOdLink5.RegisterSyMOd(reflect);
				tableAMSMOdLink5.RegisterNaMOd(reflect);
				tableAMSMOdLink5.RegisterOpis(reflect);
				tableAMSMOdLink12.RegisterRok(reflect);
				tableAMSMOdLink12.RegisterSyZak(reflect);
				tableAMSMOdLink12.RegisterSyStan(reflect);
				tableAMSMOdLink12.RegisterSyMOd(reflect);
				tableAMSMOdLink12.RegisterNaMOd(reflect);
				tableAMSMOdLink12.RegisterOpis(reflect);
				tableAMSMOdLink12.RegisterOper(reflect);
				tableAMSMOdLink12.RegisterDataCzas(reflect);
			}

			private void ResetDirty()
			{
				//**** IDENTIFIER
				isDirty_PAR_Rok = false;
				isDirty_PAR_SyZak = false;

				//**** MODUILES
				PARSyStan.isDirty_Konto_anal_ = false;
				PARSyMOd.isDirty_Konto_anal_ = false;

				//**** TABLE
				tableAMSMOdLink5.ResetDirty();
				tableAMSMOdLink12.ResetDirty();
			}

			/***** GENERATED PROGRAM CODE, DO NOT REMOVE *****/

			public static DopiszMatOdpSyStan Provide(object parentControl)
			{
				// Factory that passes the parent control through to the constructor.
				return new DopiszMatOdpSyStan(parentControl);
			}

			private void InitDatabase()
			{

				//**** TABLE
				tableAMSMOdLink5.SetFields("Rok,SyMOd,NaMOd,Opis,SyZak,SyStan");
				tableAMSMOdLink5.CreateTable();
				// @RokMin and @SyMOdMin are the names the load methods fill with AddQuery; the Max
				// values are not referenced in this filter.
				tableAMSMOdLink5.SetWhereFilter("(Rok = @RokMin) AND (SyMOd = @SyMOdMin)");
				tableAMSMOdLink5.SetOrder(tableAMSMOdLink5.GetKey(1, true));
				// Taken after the filter and order are set; this source is what the load methods
				// query and reinitialise.
				DataSource5tableAMSMOd = tableAMSMOdLink5.GetSource();
				tableAMSMOdLink12.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis,Oper,DataCzas");
				tableAMSMOdLink12.CreateTable();
				tableAMSMOdLink12.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
				tableAMSMOdLink12.SetOrder(tableAMSMOdLink12.GetKey(1, true));
				DataSource12tableAMSMOd = tableAMSMOdLink12.GetSource();
			}

			public virtual void Run()
			{
				//*** MAIN RUN INITIALIZATION
				executionControl = new ExecutionControl('M', true, true, true, true);

				//**** HANDLERS
				RegisterUpdateHandlers();

				//**** INIT
				FormStack.Stack.Add(executionControl);

				//**** DATABASE MUST BE INITIATED AFTER FormStack ADD OR TabControl.SelectedIndex = *
				InitDatabase();

				//**** LOAD ALL ROWS FROM SPECIFIED ROW NUMBER
				for (int row = 0; RowLoadData(row); row++)
				{
					// The mode checks are independent ifs, so if more than one mode flag is set,
					// the writes run once per set flag.
					if (executionControl.IsCreateMode)
					{
						tableAMSMOdLink5.Update();
						tableAMSMOdLink12.Write();
					}
					if (executionControl.IsUpdateMode)
					{
						tableAMSMOdLink5.Update();
						tableAMSMOdLink12.Write();
					}
					// Select mode writes only Link12 and leaves Link5 untouched.
					if (executionControl.IsSelectMode)
					{
						tableAMSMOdLink12.Write();
					}
					if (executionControl.IsDeleteMode)
					{
						tableAMSMOdLink5.Update();
						tableAMSMOdLink12.Write();
					}

					//**** SAVE BEFORE NEXT...
					executionControl.ApplicationEvents();
				} // for

				//**** CLOSE PROGRAM
				Terminate();

				//**** CLEANUP
				FormStack.Stack.Remove(executionControl);

			}
			/// <summary>
			/// Presets each non-null key by writing its backing field directly, so no flag or event
			/// fires, then runs. A null argument keeps the current value, 0 on a new instance.
			/// Example: Run(7, null, 3, 12) sets Rok 7, SyStan 3 and SyMOd 12 and leaves SyZak as
			/// it was.
			/// </summary>
			public virtual void Run(
				int? ParamPAR_Rok ,
				int? ParamPAR_SyZak ,
				int? ParamPARSyStan ,
				int? ParamPARSyMOd )
			{
				if (ParamPAR_Rok != null) field_PAR_Rok = ParamPAR_Rok.Value ;
				if (ParamPAR_SyZak != null) field_PAR_SyZak = ParamPAR_SyZak.Value ;
				if (ParamPARSyStan != null) PARSyStan.field_Konto_anal_ = ParamPARSyStan.Value ;
				if (ParamPARSyMOd != null) PARSyMOd.field_Konto_anal_ = ParamPARSyMOd.Value ;

				Run();
			}


			//*** MAIN RUN TERMINATION
			public virtual void Terminate()
			{
				// Only detaches the handlers; Run removes the control from FormStack after this
				// returns.
				UnregisterUpdateHandlers();
			}

			//*** DEFAULT CALLS
			public virtual void CloseForm()
			{
			}

			//*** GRID ROW INITIALIZTION
			public virtual bool RowLoadData(int RowNumber)		// special !!! use DataEngine to init data
			{
				//** PROCESS KEYBOARD ACTIONS : wyjście z petli for
				executionControl.DisableKeys = true;
				// Keys stay disabled while the row loads and are enabled again on every return
				// path.
				bool 	result;
				bool	process = true;

				// process starts as true, so this expression is true without evaluating
				// PoolEscKey.
				process = process || Keyboard.PoolEscKey();

				// Since process is true, the call returns false without loading whenever
				// CurrentDataRow already holds a row other than -1. Example: if it starts at -1,
				// row 0 is loaded and recorded, and the call for row 1 returns false, so Run
				// processes one row.
				if (executionControl.CurrentDataRow != -1)
					if (process)
					{
						executionControl.DisableKeys = false;
						return false;					// break for not terminate the line
					}

				// CurrentDataRow is recorded even if loading fails, so the next call takes the
				// early exit above.
				result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;

				if (result)
				{
					// Dirty flags are cleared on both outcomes, so a loaded row starts clean.
					ResetDirty();

					executionControl.DisableKeys = false;
					return true;						// continue
				}

				ResetDirty();

				executionControl.DisableKeys = false;
				return false;							// break
			}

			private bool DataInitialize(int RowNumber)
			{
				// Handlers are detached for the load and attached again at the end, so the load
				// runs straight through here and is not re-entered through change events.
				UnregisterUpdateHandlers();
				// Both identities are cleared first; each branch below then either reads a new
				// identity or clears it again.
				tableAMSMOdLink5.ResetIdentity();
				tableAMSMOdLink12.ResetIdentity();

				// Same queries and fallbacks as LoadTableRow5tableAMSMOd and
				// LoadTableRow12tableAMSMOd, in the same Link5-then-Link12 order.
				if (DataSource5tableAMSMOd != null) {
					DataSource5tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink5.PrepareRok(PAR_Rok));
					DataSource5tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink5.PrepareRok(PAR_Rok));
					DataSource5tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink5.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource5tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink5.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource5tableAMSMOd.ReinitSource();
					}

				if (DataSource5tableAMSMOd != null) {
					if (DataSource5tableAMSMOd.HasRow(0)) {
						DataRowView tableAMSMOdLink5Row = DataSource5tableAMSMOd.ReadRow(0);

						tableAMSMOdLink5.ReadIdentity(tableAMSMOdLink5Row);
						tableAMSMOdLink5.ReadRok(tableAMSMOdLink5Row);
						tableAMSMOdLink5.ReadSyMOd(tableAMSMOdLink5Row);
						tableAMSMOdLink5.ReadNaMOd(tableAMSMOdLink5Row);
						tableAMSMOdLink5.ReadOpis(tableAMSMOdLink5Row);
					} else {
						tableAMSMOdLink5.ResetIdentity();
						tableAMSMOdLink5.Rok = 0;
						tableAMSMOdLink5.SyMOd = 0;
						tableAMSMOdLink5.NaMOd = "";
						tableAMSMOdLink5.Opis = "";
					}
				}
				if (DataSource12tableAMSMOd != null) {
					DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(PAR_Rok));
					DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(PAR_Rok));
					DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(PAR_SyZak));
					DataSource12tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink12.PrepareSyZak(PAR_SyZak));
					DataSource12tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink12.PrepareSyStan(PARSyStan.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink12.PrepareSyStan(PARSyStan.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink12.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource12tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink12.PrepareSyMOd(PARSyMOd.Konto_anal_));
					DataSource12tableAMSMOd.ReinitSource();
					}

				if (DataSource12tableAMSMOd != null) {
					if (DataSource12tableAMSMOd.HasRow(0)) {
						DataRowView tableAMSMOdLink12Row = DataSource12tableAMSMOd.ReadRow(0);
						
						tableAMSMOdLink12.ReadIdentity(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadRok(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadSyZak(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadSyStan(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadSyMOd(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadNaMOd(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadOpis(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadOper(tableAMSMOdLink12Row);
						tableAMSMOdLink12.ReadDataCzas(tableAMSMOdLink12Row);

					} else {
						tableAMSMOdLink12.ResetIdentity();
						tableAMSMOdLink12.Rok = PAR_Rok;
						tableAMSMOdLink12.SyZak = PAR_SyZak;
						tableAMSMOdLink12.SyStan = PARSyStan.Konto_anal_;
						tableAMSMOdLink12.SyMOd = PARSyMOd.Konto_anal_;
						tableAMSMOdLink12.NaMOd = tableAMSMOdLink5.NaMOd;
						tableAMSMOdLink12.Opis = tableAMSMOdLink5.Opis;
						tableAMSMOdLink12.Oper = Users.User(0).ToUpper();
						tableAMSMOdLink12.DataCzas = DateTime.Now;
					}
				}

				RegisterUpdateHandlers();
				// Returns true even when neither source has a row, because the empty case is
				// filled with fallback values instead.
				return true;
			}

			/// <summary>
			/// Always returns false, so every key is left to internal processing.
			/// </summary>
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				// input parameter sendBack - true send to parent, false processed locally
				// result - true: key was processed by program label or error occurred in processing this key by parent
				// result - false: key was not known by program so it has to be processed internally

				return false;
			}
		} //- CLASS DopiszMatOdpSyStan
	} //- NAMESPACE DopiszMatOdpSyStan
} //- NAMESPACE ZenteNor
