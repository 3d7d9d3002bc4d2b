/*
 * Walks the rows of the ROB_Rozkosz table and, for each row, works out whether it meets a balance
 * condition held in v_Warunek_OK. Run puts an ExecutionControl on FormStack and binds the table to
 * a file named by the great-grandparent program. It then repeats RowLoadData, RowInitialize and
 * the insert, update or delete for the current mode until no row is loaded. Along the way it
 * raises the grandparent's vSaPolisy flag whenever a row has a nonzero WartPolis amount.
 */
#pragma warning disable 109
using KMPRuntime.Database;
using ZenteNor.Const;
using RalsaDex;

using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
{
		///<summary>
		///	<para>Buduj_ROB.zki - program Analiza_ROB</para>
		///</summary>
		public class Analiza_ROB
		{
			/// <summary>
			/// Registers the three table field groups plus v-Warunek OK. Of the two setters, the
			/// first goes through the property, which marks the field dirty and raises the update
			/// event, while the second writes the backing field directly.
			/// </summary>
			private void RegisterFields()
			{
				this.reflect = new FieldStack(this, false);
				tableROB_Rozkosz.RegisterAmBil(this.reflect);
				tableROB_Rozkosz.RegisterAmPod(this.reflect);
				tableROB_Rozkosz.RegisterWartPolis(this.reflect);
				this.reflect.Register("v-Warunek OK", null, typeof(bool),
				() => { return this.v_Warunek_OK; },
				val => { this.v_Warunek_OK = (bool)val; },
				val => { this.field_v_Warunek_OK = (bool)val; },
				() => { return this.isDirty_v_Warunek_OK; }
				);
			}

			/// <summary>
			/// Called after each row load, so dirty marks reflect only changes made while that row
			/// is processed.
			/// </summary>
			private void ResetDirty()
			{
				isDirty_v_Warunek_OK = false;
				tableROB_Rozkosz.ResetDirty();
			}

			/// <summary>
			/// Links the new instance to its parent program; the parameterless constructor leaves
			/// parent null.
			/// </summary>
			public static Analiza_ROB Provide(Buduj_ROB parentControl)
			{
				Analiza_ROB _provided = new Analiza_ROB(parentControl);
				return _provided;
			}

			private void RowInitialize()
			{
				// Because && binds tighter than ||, this is true when any of four cases holds.
				// Either the u_m flag is set and AmBil equals a nonzero AmPod, or PodBil is set
				// and AmPod is below AmBil, or PodBil_1 is set and AmPod exceeds AmBil, or
				// WartPolis is nonzero. Example: all flags false, AmBil 100, AmPod 100 and
				// WartPolis 5 give true through the last case only.
				v_Warunek_OK = ((parent.parent.parent.v_PodBil_u_m) && (tableROB_Rozkosz.AmBil.S_Kwota == tableROB_Rozkosz.AmPod.S_Kwota) && (tableROB_Rozkosz.AmPod.S_Kwota != 0m) || (parent.parent.parent.v_PodBil) && (tableROB_Rozkosz.AmPod.S_Kwota < tableROB_Rozkosz.AmBil.S_Kwota) || (parent.parent.parent.v_PodBil_1) && (tableROB_Rozkosz.AmPod.S_Kwota > tableROB_Rozkosz.AmBil.S_Kwota) || (tableROB_Rozkosz.WartPolis.S_Kwota != 0m));
				// Acts as a sticky OR: once any row has a nonzero WartPolis, the grandparent flag
				// stays true for the rest of the loop, since this line never clears it.
				parent.parent.vSaPolisy = parent.parent.vSaPolisy || (tableROB_Rozkosz.WartPolis.S_Kwota != 0m);
			}

			///<summary>
			///	Inicjalizuje zmienne zasilające <c>Database</c> nazwami tabel i zasilających je plików .tps
			///</summary>
			private void InitDatabaseNames()
			{
				// Run calls this before InitDatabase, so the source is set before the table is
				// asked for its DataEngine.
				TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
			}

			public DataEngine DataSourcetableROB_Rozkosz = null;
			private void InitDatabase()
			{
				this.executionControl.RestoreCurrentMode();

				tableROB_Rozkosz.SetFields("AmBil,AmPod,WartPolis,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw");
				tableROB_Rozkosz.CreateTable();
				tableROB_Rozkosz.SetWhereFilter("");
				// Uses the control's custom sort when one is set, otherwise the table's first key.
				tableROB_Rozkosz.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableROB_Rozkosz.GetKey(1, true));

				DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
				// With a null source, DataInitialize treats the table as empty, so the row loop
				// ends at once outside create mode.
				if (DataSourcetableROB_Rozkosz != null)
				{
					DataSourcetableROB_Rozkosz.InitSource();
				}
			}

				public ExecutionControl executionControl = null;
				public FieldStack reflect = null;

				public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();

					public Analiza_ROB() : base()
					{
						RegisterFields();
					}

					public Analiza_ROB(Buduj_ROB parentControl)
					{
						parent = parentControl;
						RegisterFields();
					}

				public bool field_v_Warunek_OK = false;
				public bool isDirty_v_Warunek_OK = false;

				private const string format_v_Warunek_OK = "X";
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
						// Assigning an equal value does nothing, so neither the dirty mark nor the
						// update event fires.
						if (field_v_Warunek_OK != value)
						{
							field_v_Warunek_OK = value;
							isDirty_v_Warunek_OK = true;
							if (eventupdate_v_Warunek_OK != null) { eventupdate_v_Warunek_OK(this, null); }
						}
					}
				}

				public virtual string v_Warunek_OK_String
				{
					get
					{
						return Language.Str(v_Warunek_OK, format_v_Warunek_OK);
					}
					set
					{
						v_Warunek_OK = Language.ValBool(value, format_v_Warunek_OK, null);
					}
				}

				private EventHandler eventupdate_v_Warunek_OK;
				public event EventHandler eventUpdate_v_Warunek_OK
				{
					add { eventupdate_v_Warunek_OK += value; }
					remove { eventupdate_v_Warunek_OK -= value; }
				}

				[ParentProgram(isConstructor: false)]
				public Buduj_ROB parent = null;
				#region Plik '.zki'

					#region Run

							public virtual void Run()
							{
								executionControl = new ExecutionControl(Mode: 'M', DataLink: true, AllowCreate: true, AllowUpdate: true, AllowDelete: true);
								FormStack.Stack.Add(executionControl);
								InitDatabaseNames();
								InitDatabase();
								// The loop ends at the first row number for which RowLoadData
								// returns false.
								for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
								{
									RowInitialize();
									if (executionControl.IsCreateMode)
									{
										tableROB_Rozkosz.Insert();
									}
									if (executionControl.IsUpdateMode)
									{
										tableROB_Rozkosz.Update();
										// The row is written back first and then removed if it
										// fails the condition, leaving only rows that satisfy
										// v_Warunek_OK.
										if (!v_Warunek_OK) tableROB_Rozkosz.Delete();
									}
									if (executionControl.IsDeleteMode)
									{
										tableROB_Rozkosz.Delete();
									}
					
									executionControl.ApplicationEvents();
								}
								Terminate();
								FormStack.Stack.Remove(executionControl);
								// Clears the table's source after Terminate has already dropped
								// the DataEngine reference.
								TableROB_Rozkosz.ResetSource();
							}

							public virtual void Terminate()
							{
								CloseForm();

								DataSourcetableROB_Rozkosz = null;
								tableROB_Rozkosz.ResetIdentity();
							}

							public virtual void CloseForm()
							{
							}

							public virtual bool RowLoadData(int RowNumber)
							{
								// Bez KEYS
								executionControl.DisableKeys = true;

								// Pobiera dane
								bool DataOK = DataInitialize(RowNumber);

								executionControl.CurrentDataRow = RowNumber;

								// Kondycje zatrzymania rekordu
								bool StopRecord = false;

								// Jeżeli dane udane i nie ma informacji o przerwaniu rekordu
								if (DataOK && !StopRecord)
								{
									ResetDirty();

									// Aktywuje klawisze programu
									executionControl.DisableKeys = false;
									return true;
								}
								else
								{
									ResetDirty();

									// Aktywuje klawisze programu
									executionControl.DisableKeys = false;
									return false;
								}
							}

							private bool DataInitialize(int RowNumber)
							{
								// Outside create mode the row is read from the source by its
								// position. In create mode the three amounts are zeroed instead
								// and the method returns true.
								if (!(executionControl.IsCreateMode))
								{
									tableROB_Rozkosz.ResetIdentity();
									if (DataSourcetableROB_Rozkosz == null)
									{
										// Empty table
										return false;
									}
									if (!(DataSourcetableROB_Rozkosz.HasRow(RowNumber)))
									{
										// Row not found
										return false;
									}
									System.Data.DataRowView rowVal = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
									tableROB_Rozkosz.ReadIdentity(rowVal);
									tableROB_Rozkosz.ReadAmBil(rowVal);
									tableROB_Rozkosz.ReadAmPod(rowVal);
									tableROB_Rozkosz.ReadWartPolis(rowVal);
								}
								else
								{
									//  Reset table
									tableROB_Rozkosz.ResetIdentity();
									tableROB_Rozkosz.AmBil.S_Kwota = new decimal(0);
									tableROB_Rozkosz.AmPod.S_Kwota = new decimal(0);
									tableROB_Rozkosz.WartPolis.S_Kwota = new decimal(0);
								}
								return true;
							}

							public virtual bool ProcessKeys(bool sendKeyBack)
							{
								return false;
							}
					#endregion
				#endregion
		}
}
