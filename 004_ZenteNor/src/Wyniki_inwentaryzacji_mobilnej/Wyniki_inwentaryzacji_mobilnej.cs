/*
 * Holds the editable state of a form and runs a loop that starts a fresh Przegladanie child task
 * on each pass until told to stop. Each of six values sits in a public field with its own dirty
 * flag. Its property setter normalises the input and, only on a real change, stores it, marks it
 * dirty and raises its update event. RegisterFields exposes every value to the runtime through a
 * FieldStack. Run pushes an ExecutionControl onto the shared FormStack, seeds defaults and loops
 * through RowLoadData and RowInitialize. It then terminates the child and pops the control.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	public class Wyniki_inwentaryzacji_mobilnej : IWyniki_inwentaryzacji_mobilnej
	{
		// Execution control object
		public ExecutionControl executionControl;

		// ParentProgram
		[ParentProgramAttribute(true, true)]
		public object parent;

		// Reflection object
		public FieldStack reflect;

		// Event handlers
		public event EventHandler eventUpdate_vFiltrEdycja;
		public event EventHandler eventUpdate_vKod;
		public event EventHandler eventUpdate_vZakOld;
		public event EventHandler eventUpdate_vZakNew;
		public event EventHandler eventUpdate_vRoznice;
		public event EventHandler eventUpdate_vSort;

		// Data members
		private DataTak_Nie_P data_vKoniec = new DataTak_Nie_P();
		/// <summary>
		/// Each dirty flag is set by its property setter on a change and cleared by ResetDirty on
		/// every RowLoadData. The raw-setter delegates in RegisterFields write the field without
		/// touching the flag.
		/// </summary>
		public bool isDirty_vFiltrEdycja;
		/// <summary>
		/// String fields start as the empty string passed through Language.ZeroStr with the
		/// setter's format, so the initial value has the same normalised form as anything the
		/// setter stores.
		/// </summary>
		public string field_vFiltrEdycja = Language.ZeroStr("", format_vFiltrEdycja);
		public bool isDirty_vKod;
		public string field_vKod = Language.ZeroStr("", format_vKod);
		public bool isDirty_vZakOld;
		public int field_vZakOld;
		public bool isDirty_vZakNew;
		public int field_vZakNew;
		public bool isDirty_vRoznice;
		public string field_vRoznice = Language.ZeroStr("", format_vRoznice);
		public bool isDirty_vSort;
		public int field_vSort;

		// Task object
		public Przegladanie TaskPrzegladanie;

		// Constants
		private const string format_vFiltrEdycja = "U";
		private const string format_vKod = "UUU";
		private const string format_vZakOld = "###";
		private const string format_vZakNew = "###";
		private const string format_vRoznice = "U";
		private const string format_vSort = "###";

		// Constructors
		public Wyniki_inwentaryzacji_mobilnej()
		{
			RegisterFields();
		}

		public Wyniki_inwentaryzacji_mobilnej(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		// RET data
		public virtual DataTak_Nie_P vKoniec
		{
			get
			{
				return data_vKoniec;
			}
		}

		public virtual string FormatvFiltrEdycja
		{
			get
			{
				return format_vFiltrEdycja;
			}
		}

		// vFiltrEdycja
		public virtual string vFiltrEdycja
		{
			get
			{
				return field_vFiltrEdycja;
			}

			set
			{
				// The value is normalised before the comparison. Assigning something that
				// normalises to the current value does nothing: no dirty flag and no event.
				if (field_vFiltrEdycja != Language.ZeroStr(value, format_vFiltrEdycja))
				{
					field_vFiltrEdycja = Language.ZeroStr(value, format_vFiltrEdycja);
					isDirty_vFiltrEdycja = true;
					if (eventUpdate_vFiltrEdycja != null)
					{
						eventUpdate_vFiltrEdycja(this, null);
					}
				}
			}
		}

		public virtual string FormatvKod
		{
			get
			{
				return format_vKod;
			}
		}

		// vKod
		public virtual string vKod
		{
			get
			{
				return field_vKod;
			}

			set
			{
				if (field_vKod != Language.ZeroStr(value, format_vKod))
				{
					field_vKod = Language.ZeroStr(value, format_vKod);
					isDirty_vKod = true;
					if (eventUpdate_vKod != null)
					{
						eventUpdate_vKod(this, null);
					}
				}
			}
		}

		public virtual string FormatvZakOld
		{
			get
			{
				return format_vZakOld;
			}
		}

		// vZakOld
		public virtual int vZakOld
		{
			get
			{
				return field_vZakOld;
			}

			set
			{
				// Integers are compared as they are. For example, setting vZakOld to its current
				// value leaves isDirty_vZakOld false and raises no event.
				if (field_vZakOld != value)
				{
					field_vZakOld = value;
					isDirty_vZakOld = true;
					if (eventUpdate_vZakOld != null)
					{
						eventUpdate_vZakOld(this, null);
					}
				}
			}
		}

		public virtual string vZakOld_String
		{
			get
			{
				// Renders vZakOld through the ### format. The setter parses with the same format
				// and assigns through vZakOld, so a parsed change still marks the field dirty and
				// fires the event.
				return Language.Str(vZakOld, format_vZakOld);
			}

			set
			{
				vZakOld = Language.ValInt(value, format_vZakOld);
			}
		}

		public virtual string FormatvZakNew
		{
			get
			{
				return format_vZakNew;
			}
		}

		// vZakNew
		public virtual int vZakNew
		{
			get
			{
				return field_vZakNew;
			}

			set
			{
				if (field_vZakNew != value)
				{
					field_vZakNew = value;
					isDirty_vZakNew = true;
					if (eventUpdate_vZakNew != null)
					{
						eventUpdate_vZakNew(this, null);
					}
				}
			}
		}

		public virtual string vZakNew_String
		{
			get
			{
				return Language.Str(vZakNew, format_vZakNew);
			}

			set
			{
				vZakNew = Language.ValInt(value, format_vZakNew);
			}
		}

		public virtual string FormatvRoznice
		{
			get
			{
				return format_vRoznice;
			}
		}

		// vRoznice
		public virtual string vRoznice
		{
			get
			{
				return field_vRoznice;
			}

			set
			{
				if (field_vRoznice != Language.ZeroStr(value, format_vRoznice))
				{
					field_vRoznice = Language.ZeroStr(value, format_vRoznice);
					isDirty_vRoznice = true;
					if (eventUpdate_vRoznice != null)
					{
						eventUpdate_vRoznice(this, null);
					}
				}
			}
		}

		public virtual string FormatvSort
		{
			get
			{
				return format_vSort;
			}
		}

		// vSort
		public virtual int vSort
		{
			get
			{
				return field_vSort;
			}

			set
			{
				if (field_vSort != value)
				{
					field_vSort = value;
					isDirty_vSort = true;
					if (eventUpdate_vSort != null)
					{
						eventUpdate_vSort(this, null);
					}
				}
			}
		}

		public virtual string vSort_String
		{
			get
			{
				return Language.Str(vSort, format_vSort);
			}

			set
			{
				vSort = Language.ValInt(value, format_vSort);
			}
		}

		/// <summary>
		/// Registers each value by name with four delegates. The first is a getter, and the second
		/// is a setter that goes through the property, so it normalises, marks dirty and raises the
		/// event. The third is a raw setter that writes the backing field directly, and the fourth
		/// reads the dirty flag. vKoniec registers itself through its own Register method.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);

			data_vKoniec.Register(reflect, "vKoniec");
			reflect.Register("vFiltrEdycja", null, typeof(string), delegate()
			{
				return vFiltrEdycja;
			},
			delegate(object val)
			{
				vFiltrEdycja = (string)val;
			},
			delegate(object val)
			{
				field_vFiltrEdycja = (string)val;
			},
			delegate()
			{
				return isDirty_vFiltrEdycja;
			});
			reflect.Register("vKod", null, typeof(string), delegate()
			{
				return vKod;
			},
			delegate(object val)
			{
				vKod = (string)val;
			},
			delegate(object val)
			{
				field_vKod = (string)val;
			},
			delegate()
			{
				return isDirty_vKod;
			});
			reflect.Register("vZakOld", null, typeof(int), delegate()
			{
				return vZakOld;
			},
			delegate(object val)
			{
				vZakOld = (int)val;
			},
			delegate(object val)
			{
				field_vZakOld = (int)val;
			},
			delegate()
			{
				return isDirty_vZakOld;
			});
			reflect.Register("vZakNew", null, typeof(int), delegate()
			{
				return vZakNew;
			},
			delegate(object val)
			{
				vZakNew = (int)val;
			},
			delegate(object val)
			{
				field_vZakNew = (int)val;
			},
			delegate()
			{
				return isDirty_vZakNew;
			});
			reflect.Register("vRoznice", null, typeof(string), delegate()
			{
				return vRoznice;
			},
			delegate(object val)
			{
				vRoznice = (string)val;
			},
			delegate(object val)
			{
				field_vRoznice = (string)val;
			},
			delegate()
			{
				return isDirty_vRoznice;
			});
			reflect.Register("vSort", null, typeof(int), delegate()
			{
				return vSort;
			},
			delegate(object val)
			{
				vSort = (int)val;
			},
			delegate(object val)
			{
				field_vSort = (int)val;
			},
			delegate()
			{
				return isDirty_vSort;
			});

		}

		/// <summary>
		/// Clears every flag, including the one inside vKoniec. RowLoadData calls it on both
		/// outcomes, so each loop pass starts with nothing marked changed.
		/// </summary>
		private void ResetDirty()
		{
			vKoniec.isDirty_Tak_Nie_P = false;
			isDirty_vFiltrEdycja = false;
			isDirty_vKod = false;
			isDirty_vZakOld = false;
			isDirty_vZakNew = false;
			isDirty_vRoznice = false;
			isDirty_vSort = false;
		}

		public static Wyniki_inwentaryzacji_mobilnej Provide(object parentControl)
		{
			Wyniki_inwentaryzacji_mobilnej instance = new Wyniki_inwentaryzacji_mobilnej(parentControl);
			return instance;
		}



	
		/// <summary>
		/// Runs once per Run before the loop. vKoniec starts false so the loop can begin, then the
		/// filter, difference and sort defaults are set. These go through the setters and mark
		/// fields dirty, but the first RowLoadData clears the flags.
		/// </summary>
		private void TaskInitialize()
		{

			vKoniec.Tak_Nie_P = false;
			vFiltrEdycja = "W";
			vRoznice = "N";
			vSort = 1;
		}

		/// <summary>
		/// Ends any Przegladanie task left from the previous pass, then creates a new one with this
		/// form as its parent and runs it.
		/// </summary>
		private void RowInitialize()
		{


			if (TaskPrzegladanie != null)
			{
				TaskPrzegladanie.Terminate();
			}
			TaskPrzegladanie = Przegladanie.Provide(this);
			TaskPrzegladanie.Run();
		}

		/// <summary>
		/// DataInitialize always succeeds, so the loop ends only when vKoniec.Tak_Nie_P is true or
		/// Esc is seen in RowLoadData. The execution control is removed from FormStack.Stack only
		/// after Terminate.
		/// </summary>
		public virtual void Run()
		{
			// Initialize execution control object
			executionControl = new ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

			TaskInitialize();

			// Process single database record
			for (int i = 0; RowLoadData(i); ++i)
			{
				RowInitialize();

				executionControl.ApplicationEvents();
			}

			Terminate();
			// Remove execution control object
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}			
			
		public virtual void Terminate()
		{

            if (TaskPrzegladanie != null)
			{
				TaskPrzegladanie.Terminate();
			}

		}

		public virtual void CloseForm()
		{
			if (TaskPrzegladanie != null)
			{
				TaskPrzegladanie.CloseForm();
			}
		}

		/// <summary>
		/// Keys are disabled while the row is prepared and re-enabled on both exits. The method
		/// returns true only when vKoniec.Tak_Nie_P is false and no Esc is pending. Because of the
		/// short-circuit ||, PoolEscKey is not called once vKoniec is true. CurrentDataRow is
		/// updated even on the false path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			// Read table row
			bool dataOK = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			// Check for continue option
			bool continueLoop = vKoniec.Tak_Nie_P;
			// Check for Esc key
			continueLoop = continueLoop || Keyboard.PoolEscKey();

			if (dataOK && !continueLoop)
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

		/// <summary>
		/// No table is read here. Every row number reports success, so the row count never ends the
		/// loop.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{

			return true;
		}
			
		/// <summary>
		/// Always returns false; this form handles no keys itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{

            return false;
		}



	}

}
