/*
 * Goes through the rows of the table behind tableNotes. When the first four characters of Klucz20
 * read as 2018, it splits the rest into a KRST number and an NrInw string, runs them through an
 * IZmienNrWgKrst program, and rebuilds Klucz20 from the results. vKRST and vNrInw hold the split
 * parts; their setters mark them dirty and raise update events, and RegisterFields exposes them
 * through the FieldStack. Run loops RowLoadData, then RowInitialize, then Insert, Update or Delete
 * by mode flag, until RowLoadData fails or Esc is pressed.
 */
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
namespace ZenteNor.ZmianaKRSTw2018_VALVOTRO
{
	public class Notes
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		private const string format_vNrInw="XXXXXXXXXX";
		/// <summary>
		/// Starts as the format-normalised empty string, with its dirty flag clear.
		/// </summary>
		public string field_vNrInw=Language.ZeroStr("","XXXXXXXXXX");
		public bool isDirty_vNrInw;
		private const string format_vKRST="###";
		public int field_vKRST;
		public bool isDirty_vKRST;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZmianaKRSTw2018_VALVOTRO parent;
		public DataEngine DataSourcetableNotes;
		public ZenteNor.AllPrograms.IZmienNrWgKrst ProgZmienNrWgKrst;
		private EventHandler handlerUpdate_vNrInw;
		private EventHandler handlerUpdate_vKRST;
		public TableNotes tableNotes=new TableNotes();
		public virtual string FormatvNrInw
		{
			get
			{
				return format_vNrInw;
			}
		}
		public virtual string vNrInw
		{
			get
			{
				return field_vNrInw;
			}
			set
			{
				// The incoming value is normalised with ZeroStr before the comparison, so
				// assigning an equivalent string neither marks the field dirty nor fires
				// eventUpdate_vNrInw.
				if(field_vNrInw!=Language.ZeroStr(value,format_vNrInw))
				{
					field_vNrInw=Language.ZeroStr(value,format_vNrInw);
					isDirty_vNrInw=true;
					handlerUpdate_vNrInw?.Invoke(this, null);
				}
			}
		}
		public virtual string FormatvKRST
		{
			get
			{
				return format_vKRST;
			}
		}
		public virtual int vKRST
		{
			get
			{
				return field_vKRST;
			}
			set
			{
				// Only a real change sets the dirty flag and raises eventUpdate_vKRST.
				if(field_vKRST!=value)
				{
					field_vKRST=value;
					isDirty_vKRST=true;
					handlerUpdate_vKRST?.Invoke(this, null);
				}
			}
		}
		public virtual string vKRST_String
		{
			get
			{
				return Language.Str(vKRST,format_vKRST);
			}
			set
			{
				vKRST=Language.ValInt(value,format_vKRST,null,0);
			}
		}
		public Notes()
		{
			RegisterFields();
		}
		public Notes(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}
		private void RegisterFields()
		{
			reflect=new FieldStack(this, false);
			tableNotes.RegisterKlucz20(reflect);
			// Each registration supplies four things: a getter; a setter that goes through the
			// property, so it sets the dirty flag and raises the event; a raw setter that writes
			// the backing field with neither effect; and a reader for the dirty flag.
			reflect.Register(
				"vNrInw",
				null,
				typeof(string),
				delegate()
				{
					return vNrInw;
				},
				delegate(object val)
				{
					vNrInw=(string)val;
				},
				delegate(object val)
				{
					field_vNrInw=(string)val;
				},
				delegate()
				{
					return isDirty_vNrInw;
				}
			);
			reflect.Register(
				"vKRST",
				null,
				typeof(int),
				delegate()
				{
					return vKRST;
				},
				delegate(object val)
				{
					vKRST=(int)val;
				},
				delegate(object val)
				{
					field_vKRST=(int)val;
				},
				delegate()
				{
					return isDirty_vKRST;
				}
			);
		}
		public event EventHandler eventUpdate_vNrInw
		{
			// Synchronized locks on this instance, so adding and removing handlers are serialised
			// against each other.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_vNrInw+=value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_vNrInw-=value;
			}
		}
		public event EventHandler eventUpdate_vKRST
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_vKRST+=value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_vKRST-=value;
			}
		}
		/// <summary>
		/// Clears the two local flags together with the table's own, so edits made later in
		/// RowInitialize are the only ones flagged.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vNrInw=false;
			isDirty_vKRST=false;
			tableNotes.ResetDirty();
		}
		public static Notes Provide(ZmianaKRSTw2018_VALVOTRO parentControl)
		{
			return new Notes(parentControl);
		}
		private void RowInitialize()
		{
			// The start offsets 1, 5 and 8, with lengths 4, 3 and 10, cut Klucz20 into three
			// back-to-back slices: year, KRST text and NrInw text, with NrInw trimmed. Rows whose
			// year is not 2018 are left as loaded but still reach the write step.
			if(Language.Val(Strings.SSubstring(tableNotes.Klucz20,  1, 4),"####")==2018)
			{
				vKRST=(int)Language.Val(Strings.SSubstring(tableNotes.Klucz20,  5, 3),format_vKRST);
				vNrInw=Strings.STrim(Strings.SSubstring(tableNotes.Klucz20,  8, 10));
				// Created only inside this test, so if no row matches, ProgZmienNrWgKrst stays
				// null.
				ProgZmienNrWgKrst=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(this);
				ProgZmienNrWgKrst.Run(vKRST,vNrInw);
				vKRST=ProgZmienNrWgKrst.PAR_KRST;
				vNrInw=ProgZmienNrWgKrst.RET_NrInw;
				// The rebuilt key is "2018", then the new KRST formatted with "###P0Z0", then the
				// returned NrInw. Characters of the old key beyond the NrInw slice are not carried
				// over.
				tableNotes.Klucz20="2018"+Language.Str(vKRST,"###P0Z0")+vNrInw;
			}
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableNotes.SetFields("Klucz20,Indeks");
			tableNotes.CreateTable();
			// There is no filter here: every row is read, and the 2018 test happens per row in
			// RowInitialize.
			tableNotes.SetWhereFilter("");
			tableNotes.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableNotes.GetKey(1, true));
			DataSourcetableNotes=tableNotes.GetSource();
			if(DataSourcetableNotes!=null)
			{
				DataSourcetableNotes.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The loop ends at the first row index DataInitialize cannot read, or when Esc is
			// pressed.
			for(int RowIteration=0; RowLoadData(RowIteration);RowIteration++)
			{
				RowInitialize();
				if(executionControl.IsCreateMode)
				{
					tableNotes.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableNotes.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableNotes.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Does nothing when no row passed the 2018 test, because only that test creates the
		/// sub-program.
		/// </summary>
		public virtual void Terminate()
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool RowLoadResult=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			bool RowSkip=false;
			RowSkip=RowSkip||Keyboard.PoolEscKey();
			if(RowLoadResult==true&&RowSkip==false)
			{
				ResetDirty();
				executionControl.DisableKeys=false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys=false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			if(executionControl.IsCreateMode==false)
			{
				tableNotes.ResetIdentity();
				if(DataSourcetableNotes==null)
				{
					return false;
				}
				if(DataSourcetableNotes.HasRow(RowNumber)==false)
				{
					return false;
				}
				System.Data.DataRowView DataRow=DataSourcetableNotes.ReadRow(RowNumber);
				tableNotes.ReadIdentity(DataRow);
				tableNotes.ReadKlucz20(DataRow);
				return true;
			}
			// In create mode nothing is read and true is always returned, so only Esc ends the
			// loop.
			tableNotes.ResetIdentity();
			tableNotes.Klucz20="";
			return true;
		}
		/// <summary>
		/// Forwards the key only after some row has created a sub-program, and always returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgZmienNrWgKrst!=null)
			{
				ProgZmienNrWgKrst.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
