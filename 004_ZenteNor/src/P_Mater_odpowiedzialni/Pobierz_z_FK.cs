/*
 * Lets the user pick a register and then an analytic entry through the IXNagObEw and IXSlAnal
 * programs, and copies the chosen number and name into the parent Edycja. Run loops over rows with
 * RowLoadData; DataInitialize touches no database and always returns true, so each pass just runs
 * RowInitialize. RowInitialize feeds vSySlow into IXNagObEw, passes its RET_SySlow together with
 * vSlAnal and vPomNazwa into IXSlAnal, and stores the returned values. Only a positive numeric
 * vSlAnal is written to parent.v_SyMod.Konto_anal_ and parent.v_NaMod.nazwa_1. Zapisz reads those
 * same two parent fields when it writes the record.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Pobierz_z_FK
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Edycja parent;
		const string format_vSySlow = "UUU";
		/// <summary>
		/// The initial value is an empty string normalised through ZeroStr with the three-character
		/// format, so it starts in the same shape the setter produces.
		/// </summary>
		public string field_vSySlow = Language.ZeroStr("", format_vSySlow);
		public bool isDirty_vSySlow = false;
		const string format_vSlAnal = "XXXXXXXXXXXXXXX";
		public string field_vSlAnal = Language.ZeroStr("", format_vSlAnal);
		public bool isDirty_vSlAnal = false;
		const string format_vPomNazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_vPomNazwa = Language.ZeroStr("", format_vPomNazwa);
		public bool isDirty_vPomNazwa = false;
		public IXNagObEw ProgXNagObEw;
		public IXSlAnal ProgXSlAnal;

		public Pobierz_z_FK()
		{
			this.RegisterFields();
		}
		public Pobierz_z_FK(Edycja parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}

		public virtual string FormatvSySlow
		{
			get
			{
				return format_vSySlow;
			}
		}
		public virtual string vSySlow
		{
			get
			{
				return this.field_vSySlow;
			}
			set
			{
				// The incoming value is normalised with ZeroStr before the comparison, so
				// assigning text that normalises to the stored value marks nothing dirty and
				// raises no event.
				if (this.field_vSySlow != Language.ZeroStr(value, format_vSySlow))
				{
					this.field_vSySlow = Language.ZeroStr(value, format_vSySlow);
					this.isDirty_vSySlow = true;
					if(updateHandler_vSySlow != null)
					{
						updateHandler_vSySlow(this, null);
					}
				}
			}
		}
		private EventHandler updateHandler_vSySlow;
		public event EventHandler eventUpdate_vSySlow
		{
			[MethodImpl (MethodImplOptions.Synchronized)]add{updateHandler_vSySlow += value;}
			[MethodImpl (MethodImplOptions.Synchronized)]remove{updateHandler_vSySlow -= value;}
		}
		public virtual string FormatvSlAnal
		{
			get
			{
				return format_vSlAnal;
			}
		}
		public virtual string vSlAnal
		{
			get
			{
				return this.field_vSlAnal;
			}
			set
			{
				// Same normalise-then-compare rule, using the fifteen-character format
				// "XXXXXXXXXXXXXXX".
				if (this.field_vSlAnal != Language.ZeroStr(value, format_vSlAnal))
				{
					this.field_vSlAnal = Language.ZeroStr(value, format_vSlAnal);
					this.isDirty_vSlAnal = true;
					if(updateHandler_vSlAnal != null)
					{
						updateHandler_vSlAnal(this, null);
					}
				}
			}
		}
		private EventHandler updateHandler_vSlAnal;
		public event EventHandler eventUpdate_vSlAnal
		{
			[MethodImpl (MethodImplOptions.Synchronized)]add{updateHandler_vSlAnal += value;}
			[MethodImpl (MethodImplOptions.Synchronized)]remove{updateHandler_vSlAnal -= value;}
		}
		public virtual string FormatvPomNazwa
		{
			get
			{
				return format_vPomNazwa;
			}
		}
		public virtual string vPomNazwa
		{
			get
			{
				return this.field_vPomNazwa;
			}
			set
			{
				if (this.field_vPomNazwa != Language.ZeroStr(value, format_vPomNazwa))
				{
					this.field_vPomNazwa = Language.ZeroStr(value, format_vPomNazwa);
					this.isDirty_vPomNazwa = true;
					if(updateHandler_vPomNazwa != null)
					{
						updateHandler_vPomNazwa(this, null);
					}
				}
			}
		}
		private EventHandler updateHandler_vPomNazwa;
		public event EventHandler eventUpdate_vPomNazwa
		{
			[MethodImpl (MethodImplOptions.Synchronized)]add{updateHandler_vPomNazwa += value;}
			[MethodImpl (MethodImplOptions.Synchronized)]remove{updateHandler_vPomNazwa -= value;}
		}

		/// <summary>
		/// Each string field is registered with a read through the property, a write through the
		/// property (normalised, dirty, event), a raw write that stores the value as given without
		/// ZeroStr, and a dirty-flag query.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this);
			this.reflect.Register("vSySlow", null, typeof(string), delegate()
			{
				return this.vSySlow;
			}, delegate(object val)
			{
				this.vSySlow = (string)val;
			}, delegate(object val)
			{
				field_vSySlow = (string)val;
			}, delegate()
			{
				return isDirty_vSySlow;
			});
			this.reflect.Register("vSlAnal", null, typeof(string), delegate()
			{
				return this.vSlAnal;
			}, delegate(object val)
			{
				this.vSlAnal = (string)val;
			}, delegate(object val)
			{
				field_vSlAnal = (string)val;
			}, delegate()
			{
				return isDirty_vSlAnal;
			});
			this.reflect.Register("vPomNazwa", null, typeof(string), delegate()
			{
				return this.vPomNazwa;
			}, delegate(object val)
			{
				this.vPomNazwa = (string)val;
			}, delegate(object val)
			{
				field_vPomNazwa = (string)val;
			}, delegate()
			{
				return isDirty_vPomNazwa;
			});
		}
        
		private void ResetDirty()
		{
			this.isDirty_vSySlow = false;
			this.isDirty_vSlAnal = false;
			this.isDirty_vPomNazwa = false;
		}
        
		public static Pobierz_z_FK Provide(Edycja parentControl)
		{
			return new Pobierz_z_FK(parentControl);
		}
        
		private void RowInitialize()
		{
			ProgXNagObEw = ClassRepository.Repository.Provide<IXNagObEw>(this);
			// The current vSySlow is passed in, and RET_SySlow replaces it. Assigning through the
			// property normalises the value and may raise eventUpdate_vSySlow.
			ProgXNagObEw.Run(this.vSySlow);
			this.vSySlow = ProgXNagObEw.RET_SySlow;
			ProgXSlAnal = ClassRepository.Repository.Provide<IXSlAnal>(this);
			// Gets the register just chosen plus the current entry and name. The returned
			// RET_SlAnal and RET_SlAnalNazwa overwrite both.
			ProgXSlAnal.Run(this.vSySlow, this.vSlAnal, this.vPomNazwa);
			this.vSlAnal = ProgXSlAnal.RET_SlAnal;
			this.vPomNazwa = ProgXSlAnal.RET_SlAnalNazwa;
			// The trimmed entry is parsed with the "#######" format. A result of zero or below
			// leaves the parent unchanged, and a positive result is cast to int for Konto_anal_
			// with the matching name copied alongside.
			if (Language.Val(Strings.STrim(this.vSlAnal), "#######") > 0)
			{
				parent.v_SyMod.Konto_anal_ = (int)(Language.Val(Strings.STrim(this.vSlAnal), "#######"));
				parent.v_NaMod.nazwa_1 = this.vPomNazwa;
			}
		}
        
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			// RowLoadData permits a pass only while CurrentDataRow is -1, so how many times
			// RowInitialize runs depends on the value ExecutionControl starts with.
			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			// Terminate only shuts down the two child programs; it does not call CloseForm.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
        
		public virtual void Terminate()
		{
			if (ProgXNagObEw != null)
			{
				ProgXNagObEw.Terminate();
			}
			if (ProgXSlAnal != null)
			{
				ProgXSlAnal.Terminate();
			}
		}
        
		public virtual void CloseForm()
		{
			if (ProgXNagObEw != null)
			{
				ProgXNagObEw.CloseForm();
			}
			if (ProgXSlAnal != null)
			{
				ProgXSlAnal.CloseForm();
			}
		}
        
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool continueLoad;
			// requestQuit is always true here, so once CurrentDataRow differs from -1 the method
			// returns false without loading anything.
			bool requestQuit = true;
			requestQuit = requestQuit || Keyboard.PoolEscKey();
			if(this.executionControl.CurrentDataRow != -1)
			{
				if(requestQuit)
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			continueLoad = this.DataInitialize(RowNumber);
			// Setting CurrentDataRow to RowNumber (0 on the first call) is what makes the next
			// call stop, because 0 is not -1.
			this.executionControl.CurrentDataRow = RowNumber;
			if(continueLoad)
			{
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
        
		private bool DataInitialize(int RowNumber)
		{
			// This task reads no table, so every row load succeeds.
			return true;
		}
        
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Forwards the key call to each child that exists and always returns false.
			if (ProgXNagObEw != null)
			{
				ProgXNagObEw.ProcessKeys(sendKeyBack);
			}
			if (ProgXSlAnal != null)
			{
				ProgXSlAnal.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
