using System;
using System.Data;
using System.Reflection;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Nowa_warstwa
{
	/// <summary>
	/// A step of Nowa_warstwa that carries one table's rows of the old year (PAR_Rok_S_Stary) into the
	/// new year (PAR_Rok_S_Nowy), as SGrup and SKRST do: each old-year row is looked up in the new year
	/// by the same key (the table's key 1 without the year); a row found there takes the old row's
	/// values, a row not there is written anew with the new year. The work goes through the table
	/// class's own members (CreateTable, GetSource, ReadIdentity, the Read of each column, Write);
	/// each step names its table and its year column.
	/// </summary>
	public abstract class Przenies_do_nowego_roku<T> where T : class, new()
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Nowa_warstwa parent;
		/// <summary>The old-year row being carried.</summary>
		public T table = new T();
		/// <summary>The new-year row with the same key.</summary>
		public T tableLink = new T();
		private readonly string rokColumn;

		protected Przenies_do_nowego_roku(Nowa_warstwa parentControl, string rokColumn)
		{
			parent = parentControl;
			this.rokColumn = rokColumn;
			reflect = new FieldStack(this, false);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			DataEngine source = Source(table, "(" + rokColumn + " = @RokMin)");
			source.AddQuery("RokMin", parent.PAR_Rok_S_Stary.Rok);
			source.InitSource();
			for (int RowNumber = 0; source.HasRow(RowNumber); RowNumber++)
			{
				DataRowView row = source.ReadRow(RowNumber);
				Call(table, "ReadIdentity", row);
				ReadColumns(table, row);
				RowCopy(row);
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Looks up the new-year row with the old row's key and writes the old row's values into it
		/// with the new year: Write updates a found row and inserts a missing one.
		/// </summary>
		protected virtual void RowCopy(DataRowView row)
		{
			string[] key = ((string)Call(tableLink, "GetKey", 1, true)).Split(',');
			string filter = "(" + rokColumn + " = @RokMin)";
			for (int i = 0; i < key.Length; i++)
			{
				key[i] = key[i].Trim();
				if (key[i] != rokColumn)
				{
					filter += " AND (" + key[i] + " = @Klucz" + i + ")";
				}
			}
			DataEngine link = Source(tableLink, filter);
			link.AddQuery("RokMin", parent.PAR_Rok_S_Nowy.Rok);
			for (int i = 0; i < key.Length; i++)
			{
				if (key[i] != rokColumn)
				{
					link.AddQuery("Klucz" + i, row[key[i]]);
				}
			}
			link.InitSource();
			if (link.HasRow(0))
			{
				DataRowView found = link.ReadRow(0);
				Call(tableLink, "ReadIdentity", found);
				ReadColumns(tableLink, found);
			}
			else
			{
				Call(tableLink, "ResetIdentity");
			}
			Call(tableLink, "ResetDirty");
			// The old row with the new year, read column by column into the new-year row.
			DataTable nowy = row.Row.Table.Clone();
			nowy.Columns[rokColumn].ReadOnly = false;
			nowy.ImportRow(row.Row);
			nowy.Rows[0][rokColumn] = parent.PAR_Rok_S_Nowy.Rok;
			ReadColumns(tableLink, nowy.DefaultView[0]);
			Call(tableLink, "Write");
		}

		private DataEngine Source(T t, string filter)
		{
			Call(t, "CreateTable");
			Call(t, "SetWhereFilter", filter);
			Call(t, "SetOrder", Call(t, "GetKey", 1, true));
			return (DataEngine)Call(t, "GetSource");
		}

		/// <summary>Runs the table's Read of every column the row holds (the database may give the names in other case).</summary>
		private static void ReadColumns(T t, DataRowView row)
		{
			foreach (DataColumn column in row.Row.Table.Columns)
			{
				MethodInfo read = typeof(T).GetMethod("Read" + column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase, null, new Type[] { typeof(DataRowView) }, null);
				if (read != null)
				{
					read.Invoke(t, new object[] { row });
				}
			}
		}

		private static object Call(T t, string name, params object[] args)
		{
			foreach (MethodInfo method in typeof(T).GetMethods())
			{
				if (method.Name == name && method.GetParameters().Length == args.Length)
				{
					return method.Invoke(t, args);
				}
			}
			throw new MissingMethodException(typeof(T).Name, name);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
