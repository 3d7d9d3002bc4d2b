 /*
  * Drives a keyboard-driven record form over tableSciezki. It loads one row or a blank record,
  * turns buffered keys into record actions, and checks path fields as focus leaves them. KeyDown
  * puts each key into the Keyboard buffer and calls ProcessKeys, which handles one key per call
  * and then recurses to drain the buffer. PerformGUI runs the path validator kept in
  * ProgPlusiValid_Sciezka_PROC and stores its pass/fail result in v_SC_Ok, a flag shared by all
  * checked fields; a failed check sends focus back. Reload paths call InitDatabase, RowLoadData(0)
  * and BindControls in that order, and terminate the form when the load fails.
  */
 using KMPRuntime.Lang;
using System;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using EventDefs = KMPRuntime.Lang.EventDefs;
using Keyboard = KMPRuntime.Lang.Keyboard;

namespace ZenteNor
{
	namespace PlusSciezki_programu_PR
	{
		public partial class Br_Sciezki : Form
		{
			
			/// <summary>
			/// Fills tableSciezki either from row RowNumber of DataSourcetableSciezki or, in create
			/// mode with row 0, with a blank record. It returns false only when the row cannot be
			/// read. Update handlers are detached for the whole method so the field assignments are
			/// made without them. Every exit path registers them again, so an early return leaves
			/// them attached as before.
			/// </summary>
			bool DataInitialize(int RowNumber)
			{
				UnregisterUpdateHandlers();
				// The blank branch needs both create mode and RowNumber 0. For example, create
				// mode with RowNumber 3 still reads row 3, and row 0 outside create mode is read
				// from the source.
				if ( ! (executionControl.IsCreateMode) || RowNumber != 0)
				{
					tableSciezki.ResetIdentity();
					// A missing source, or a row number the source does not have, counts as
					// failure. The identity is already reset at this point, and the other fields
					// keep their previous values.
					if (DataSourcetableSciezki == null)
					{
						RegisterUpdateHandlers();
						return false;
					}
					if ( ! (DataSourcetableSciezki.HasRow(RowNumber)))
					{
						RegisterUpdateHandlers();
						return false;
					}
					// The row is read once and each column is copied through its own Read method.
					// Adding a column needs a matching Read call here and a default value in the
					// else branch.
					DataRowView tmpDataRow1 = DataSourcetableSciezki.ReadRow(RowNumber);
					tableSciezki.ReadIdentity(tmpDataRow1);
					tableSciezki.ReadNaza_programu(tmpDataRow1);
					tableSciezki.ReadNazwa_Logiczna(tmpDataRow1);
					tableSciezki.ReadSC_biezacy(tmpDataRow1);
					tableSciezki.ReadRok_B(tmpDataRow1);
					tableSciezki.ReadSC_nastepny(tmpDataRow1);
					tableSciezki.ReadRok_N(tmpDataRow1);
					tableSciezki.ReadSc_A1(tmpDataRow1);
					tableSciezki.ReadRok_1(tmpDataRow1);
					tableSciezki.ReadOpis_1(tmpDataRow1);
					tableSciezki.ReadSc_A2(tmpDataRow1);
					tableSciezki.ReadRok_2(tmpDataRow1);
					tableSciezki.ReadOpis_2(tmpDataRow1);
					tableSciezki.ReadSc_A3(tmpDataRow1);
					tableSciezki.ReadRok_3(tmpDataRow1);
					tableSciezki.ReadOpis_3(tmpDataRow1);
					tableSciezki.ReadSc_A4(tmpDataRow1);
					tableSciezki.ReadRok_4(tmpDataRow1);
					tableSciezki.ReadOpis_4(tmpDataRow1);
					tableSciezki.ReadSc_A5(tmpDataRow1);
					tableSciezki.ReadRok_5(tmpDataRow1);
					tableSciezki.ReadOpis_5(tmpDataRow1);
					tableSciezki.ReadSc_A6(tmpDataRow1);
					tableSciezki.ReadRok_6(tmpDataRow1);
					tableSciezki.ReadOpis_6(tmpDataRow1);
					tableSciezki.ReadSc_A7(tmpDataRow1);
					tableSciezki.ReadRok_7(tmpDataRow1);
					tableSciezki.ReadOpis_7(tmpDataRow1);
					tableSciezki.ReadSc_A8(tmpDataRow1);
					tableSciezki.ReadRok_8(tmpDataRow1);
					tableSciezki.ReadOpis_8(tmpDataRow1);
					tableSciezki.ReadSc_A9(tmpDataRow1);
					tableSciezki.ReadRok_9(tmpDataRow1);
					tableSciezki.ReadOpis_9(tmpDataRow1);
					tableSciezki.ReadSc_A10(tmpDataRow1);
					tableSciezki.ReadRok_10(tmpDataRow1);
					tableSciezki.ReadOpis_10(tmpDataRow1);
					tableSciezki.ReadSc_A11(tmpDataRow1);
					tableSciezki.ReadRok_11(tmpDataRow1);
					tableSciezki.ReadOpis_11(tmpDataRow1);
					tableSciezki.ReadSc_A12(tmpDataRow1);
					tableSciezki.ReadRok_12(tmpDataRow1);
					tableSciezki.ReadOpis_12(tmpDataRow1);
					tableSciezki.ReadSc_A13(tmpDataRow1);
					tableSciezki.ReadRok_13(tmpDataRow1);
					tableSciezki.ReadOpis_13(tmpDataRow1);
					tableSciezki.ReadSc_A14(tmpDataRow1);
					tableSciezki.ReadRok_14(tmpDataRow1);
					tableSciezki.ReadOpis_14(tmpDataRow1);
					tableSciezki.ReadSc_A15(tmpDataRow1);
					tableSciezki.ReadRok_15(tmpDataRow1);
					tableSciezki.ReadOpis_15(tmpDataRow1);
				}
				else
				{
					// These are the new-record defaults. Text fields become empty strings, and
					// each year field gets Rok 0, set through the Rok member of the existing year
					// object.
					tableSciezki.ResetIdentity();
					tableSciezki.Naza_programu = "";
					tableSciezki.Nazwa_Logiczna = "";
					tableSciezki.SC_biezacy = "";
					tableSciezki.Rok_B.Rok = 0;
					tableSciezki.SC_nastepny = "";
					tableSciezki.Rok_N.Rok = 0;
					tableSciezki.Sc_A1 = "";
					tableSciezki.Rok_1.Rok = 0;
					tableSciezki.Opis_1 = "";
					tableSciezki.Sc_A2 = "";
					tableSciezki.Rok_2.Rok = 0;
					tableSciezki.Opis_2 = "";
					tableSciezki.Sc_A3 = "";
					tableSciezki.Rok_3.Rok = 0;
					tableSciezki.Opis_3 = "";
					tableSciezki.Sc_A4 = "";
					tableSciezki.Rok_4.Rok = 0;
					tableSciezki.Opis_4 = "";
					tableSciezki.Sc_A5 = "";
					tableSciezki.Rok_5.Rok = 0;
					tableSciezki.Opis_5 = "";
					tableSciezki.Sc_A6 = "";
					tableSciezki.Rok_6.Rok = 0;
					tableSciezki.Opis_6 = "";
					tableSciezki.Sc_A7 = "";
					tableSciezki.Rok_7.Rok = 0;
					tableSciezki.Opis_7 = "";
					tableSciezki.Sc_A8 = "";
					tableSciezki.Rok_8.Rok = 0;
					tableSciezki.Opis_8 = "";
					tableSciezki.Sc_A9 = "";
					tableSciezki.Rok_9.Rok = 0;
					tableSciezki.Opis_9 = "";
					tableSciezki.Sc_A10 = "";
					tableSciezki.Rok_10.Rok = 0;
					tableSciezki.Opis_10 = "";
					tableSciezki.Sc_A11 = "";
					tableSciezki.Rok_11.Rok = 0;
					tableSciezki.Opis_11 = "";
					tableSciezki.Sc_A12 = "";
					tableSciezki.Rok_12.Rok = 0;
					tableSciezki.Opis_12 = "";
					tableSciezki.Sc_A13 = "";
					tableSciezki.Rok_13.Rok = 0;
					tableSciezki.Opis_13 = "";
					tableSciezki.Sc_A14 = "";
					tableSciezki.Rok_14.Rok = 0;
					tableSciezki.Opis_14 = "";
					tableSciezki.Sc_A15 = "";
					tableSciezki.Rok_15.Rok = 0;
					tableSciezki.Opis_15 = "";
				}
				RegisterUpdateHandlers();
				return true;
			}
			
			/// <summary>
			/// Handles the next buffered key, then calls itself for the key after it, so one call
			/// drains the buffer. Recursion stops when the buffer is empty, when executionControl
			/// refuses keys (the buffer is cleared then), or when a next-field move succeeds with
			/// sendKeyBack false. That last case is the only one that returns true. With
			/// sendKeyBack true, a key nothing consumed is sent back through Keyboard.SendKeys.
			/// </summary>
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				string key1;
				
				try
				{
					// While PerformGUI has left a validator in this field, the validator sees each
					// key first, with the same sendKeyBack flag.
					if (ProgPlusiValid_Sciezka_PROC != null)
					{
						ProgPlusiValid_Sciezka_PROC.ProcessKeys(sendKeyBack);
					}
					if ( ! (executionControl.CanAcceptKeys(this, recordInitControl)))
					{
						Keyboard.KeyClear();
						return false;
					}
					// Raised before any key is read and lowered in the finally block, so every
					// exit from the try block lowers it again, including the early returns.
					executionControl.DisableKeys = true;
					// Peeking first means an empty buffer returns without removing anything;
					// PoolKeyBuffer below then takes the key.
					key1 = Keyboard.PeekKeyBuffer();
					if (string.IsNullOrEmpty(key1))
					{
						return false;
					}
					key1 = Keyboard.PoolKeyBuffer();
					// The main program gets the first claim on the key. From here on, setting key1
					// to null marks the key as consumed, so it is not sent back at the end.
					if (Main_Program.Main_Program.This.ProcessKeys(key1, this))
					{
						key1 = null;
					}
					// Close and exit both only terminate the form; neither saves or reloads
					// anything here.
					if (Keyboard.IsEventKey(key1, EventDefs.EventClose))
					{
						Terminate();
						key1 = null;
					}
					// Cancel and view refresh both reload from the start. The database is
					// re-initialised and row 0 loaded; then the controls are rebound, or the form
					// is terminated if the load failed.
					if (Keyboard.IsEventKey(key1, EventDefs.EventCancel))
					{
						InitDatabase();
						if (RowLoadData(0))
						{
							BindControls();
						}
						else
						{
							Terminate();
						}
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventExit))
					{
						Terminate();
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventViewRefresh))
					{
						InitDatabase();
						if (RowLoadData(0))
						{
							BindControls();
						}
						else
						{
							Terminate();
						}
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventPreviousField))
					{
						// If the active control accepts the key itself, the key is only consumed;
						// otherwise a Shift+Tab moves focus back.
						if ( ! (Keyboard.AcceptsKey(key1, ActiveControl)))
						{
							Keyboard.SendShiftTabKey();
						}
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventNextField))
					{
						if ( ! (Keyboard.AcceptsKey(key1, ActiveControl)))
						{
							// SelectNextControl moves forward through tab stops, nested controls
							// included, and wraps at the end. A successful move with sendKeyBack
							// false returns true at once, which skips the global handler and the
							// recursive call for the remaining keys.
							if (SelectNextControl(ActiveControl, true, true, true, true))
							{
								if ( ! (sendKeyBack))
								{
									return true;
								}
							}
						}
						key1 = null;
					}
					// Modify and query switch the execution mode, then rebind so the controls
					// reflect the new mode.
					if (Keyboard.IsEventKey(key1, EventDefs.EventModifyRecords))
					{
						executionControl.SwitchToUpdate();
						BindControls();
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventQueryRecords))
					{
						executionControl.SwitchToSelect();
						BindControls();
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventSortRecords))
					{
						// Sort columns are taken from the table structure by index, so it needs at
						// least 51 columns or the List indexer throws. Columns 0 to 6 go in order.
						// After that, each group of three is added second, first, third: for
						// example, 7, 8, 9 as 8, 7, 9 and 10, 11, 12 as 11, 10, 12. The final pair
						// goes in as 50 then 49.
						List<SqlColumn> tmpCols1 = tableSciezki.GetStructure();
						executionControl.ResetSortColumns();
						executionControl.AddSortColumn(tmpCols1[0]);
						executionControl.AddSortColumn(tmpCols1[1]);
						executionControl.AddSortColumn(tmpCols1[2]);
						executionControl.AddSortColumn(tmpCols1[3]);
						executionControl.AddSortColumn(tmpCols1[4]);
						executionControl.AddSortColumn(tmpCols1[5]);
						executionControl.AddSortColumn(tmpCols1[6]);
						executionControl.AddSortColumn(tmpCols1[8]);
						executionControl.AddSortColumn(tmpCols1[7]);
						executionControl.AddSortColumn(tmpCols1[9]);
						executionControl.AddSortColumn(tmpCols1[11]);
						executionControl.AddSortColumn(tmpCols1[10]);
						executionControl.AddSortColumn(tmpCols1[12]);
						executionControl.AddSortColumn(tmpCols1[14]);
						executionControl.AddSortColumn(tmpCols1[13]);
						executionControl.AddSortColumn(tmpCols1[15]);
						executionControl.AddSortColumn(tmpCols1[17]);
						executionControl.AddSortColumn(tmpCols1[16]);
						executionControl.AddSortColumn(tmpCols1[18]);
						executionControl.AddSortColumn(tmpCols1[20]);
						executionControl.AddSortColumn(tmpCols1[19]);
						executionControl.AddSortColumn(tmpCols1[21]);
						executionControl.AddSortColumn(tmpCols1[23]);
						executionControl.AddSortColumn(tmpCols1[22]);
						executionControl.AddSortColumn(tmpCols1[24]);
						executionControl.AddSortColumn(tmpCols1[26]);
						executionControl.AddSortColumn(tmpCols1[25]);
						executionControl.AddSortColumn(tmpCols1[27]);
						executionControl.AddSortColumn(tmpCols1[29]);
						executionControl.AddSortColumn(tmpCols1[28]);
						executionControl.AddSortColumn(tmpCols1[30]);
						executionControl.AddSortColumn(tmpCols1[32]);
						executionControl.AddSortColumn(tmpCols1[31]);
						executionControl.AddSortColumn(tmpCols1[33]);
						executionControl.AddSortColumn(tmpCols1[35]);
						executionControl.AddSortColumn(tmpCols1[34]);
						executionControl.AddSortColumn(tmpCols1[36]);
						executionControl.AddSortColumn(tmpCols1[38]);
						executionControl.AddSortColumn(tmpCols1[37]);
						executionControl.AddSortColumn(tmpCols1[39]);
						executionControl.AddSortColumn(tmpCols1[41]);
						executionControl.AddSortColumn(tmpCols1[40]);
						executionControl.AddSortColumn(tmpCols1[42]);
						executionControl.AddSortColumn(tmpCols1[44]);
						executionControl.AddSortColumn(tmpCols1[43]);
						executionControl.AddSortColumn(tmpCols1[45]);
						executionControl.AddSortColumn(tmpCols1[47]);
						executionControl.AddSortColumn(tmpCols1[46]);
						executionControl.AddSortColumn(tmpCols1[48]);
						executionControl.AddSortColumn(tmpCols1[50]);
						executionControl.AddSortColumn(tmpCols1[49]);
						// The sort is applied to tableSciezki, and the controls are rebound to
						// show the reordered data.
						executionControl.SortByCols(tableSciezki);
						BindControls();
						key1 = null;
					}
					if (Keyboard.IsEventKey(key1, EventDefs.EventViewbyKey))
					{
						executionControl.SortByIndex(tableSciezki);
						BindControls();
						key1 = null;
					}
					// Whatever is left, null included, goes through the global handler. Its result
					// alone decides whether anything is sent back.
					key1 = GlobalEventHandler.HandleGlobalEvents(key1);
					if (sendKeyBack && key1 != null)
					{
						Keyboard.SendKeys(key1);
					}
				}
				finally
				{
					executionControl.DisableKeys = false;
				}
				// This line is reached only when the try block finished without returning. The
				// recursive call handles the next buffered key, so call depth grows by one for
				// each key.
				ProcessKeys(sendKeyBack);
				return false;
			}
			
			/// <summary>
			/// The database and row 0 are loaded, the execution flow runs with the active control,
			/// and the controls are bound. Only after binding is the form terminated on a failed
			/// load.
			/// </summary>
			void InitializeForm()
			{
				bool result1 = true;
				InitDatabase();
				result1 = RowLoadData(0);
				executionControl.ExecuteFlow(this, null, ActiveControl);
				BindControls();
				if ( ! (result1))
				{
					Terminate();
				}
			}
			
			void Br_Sciezki_Shown(object sender, EventArgs e)
			{
			}
			
			/// <summary>
			/// Called with the tab index focus is moving to. A match on a field's TabIndex + 1
			/// means focus is leaving that path field: if EdittableSciezki_SC_biezacy has TabIndex
			/// 4, a move to 5 checks SC_biezacy. It returns false only when a forward move is
			/// refused because v_SC_Ok is false, after focus has been put back on the field.
			/// </summary>
			public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
			{
				if (tabIndex == EdittableSciezki_SC_biezacy.TabIndex + 1)
				{
					if (direction)
					{
						// Validation runs only on a forward move made from the keyboard. The
						// validator is fetched from ClassRepository and run on the field value and
						// the current v_SC_Ok. Its full path is written back into the field and
						// its ok flag into v_SC_Ok. The validator stays in
						// ProgPlusiValid_Sciezka_PROC, so ProcessKeys keeps forwarding keys to it.
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.SC_biezacy, v_SC_Ok);
							tableSciezki.SC_biezacy = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					// This test uses v_SC_Ok as it stands. A forward move not made by keyboard is
					// therefore still blocked by an earlier failed result from any path field. A
					// last key of Esc, or a backward move, lets focus leave.
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_SC_biezacy);
							return false;
						}
					}
					// Reached when the move is allowed; buffered keys are handled before the next
					// field's check.
					ProcessKeys(true);
				}
				// SC_nastepny and then Sc_A1 through Sc_A10 repeat the same steps, each writing
				// its validated path back to its own field.
				if (tabIndex == EdittableSciezki_SC_nastepny.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.SC_nastepny, v_SC_Ok);
							tableSciezki.SC_nastepny = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_SC_nastepny);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A1.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A1, v_SC_Ok);
							tableSciezki.Sc_A1 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A1);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A2.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A2, v_SC_Ok);
							tableSciezki.Sc_A2 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A2);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A3.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A3, v_SC_Ok);
							tableSciezki.Sc_A3 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A3);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A4.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A4, v_SC_Ok);
							tableSciezki.Sc_A4 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A4);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A5.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A5, v_SC_Ok);
							tableSciezki.Sc_A5 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A5);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A6.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A6, v_SC_Ok);
							tableSciezki.Sc_A6 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A6);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A7.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A7, v_SC_Ok);
							tableSciezki.Sc_A7 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A7);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A8.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A8, v_SC_Ok);
							tableSciezki.Sc_A8 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A8);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A9.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A9, v_SC_Ok);
							tableSciezki.Sc_A9 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A9);
							return false;
						}
					}
					ProcessKeys(true);
				}
				if (tabIndex == EdittableSciezki_Sc_A10.TabIndex + 1)
				{
					if (direction)
					{
						if (keyboard == true)
						{
							ProgPlusiValid_Sciezka_PROC = ClassRepository.Repository.Provide<IPlusiValid_Sciezka_PROC>(this);
							ProgPlusiValid_Sciezka_PROC.Run(tableSciezki.Sc_A10, v_SC_Ok);
							tableSciezki.Sc_A10 = ProgPlusiValid_Sciezka_PROC.P_Sciezka.Pelny_plik;
							v_SC_Ok = ProgPlusiValid_Sciezka_PROC.RET_Czy_ok_;
							ProcessKeys(true);
						}
					}
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)==false && v_SC_Ok == false)
					{
						if (direction)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("");
							Runtime.Focus(EdittableSciezki_Sc_A10);
							return false;
						}
					}
					ProcessKeys(true);
				}
				// On reaching the record finalize control, PerformGUI runs again with tab index 0
				// as a forward keyboard move, and its result is ignored. Focus then moves forward
				// from the form itself with wrapping on.
				if (tabIndex == recordFinalizeControl.TabIndex)
				{
					PerformGUI(0, true, true);
					SelectNextControl(this, true, true, true, true);
				}
				return true;
			}
			
			/// <summary>
			/// Every key pressed on the form goes into the Keyboard buffer and is handled with
			/// sendKeyBack false, so keys nothing consumes are not sent again.
			/// </summary>
			void Br_Sciezki_KeyDown(object sender, KeyEventArgs e)
			{
				Keyboard.KeyPut(e.KeyData);
				ProcessKeys(false);
			}
			
			/// <summary>
			/// Event-handler signature around BindControls so it can be attached to events; sender
			/// and e are not used.
			/// </summary>
			public virtual void BindControls(object sender, EventArgs e)
			{
				BindControls();
			}
		}
	}
}
