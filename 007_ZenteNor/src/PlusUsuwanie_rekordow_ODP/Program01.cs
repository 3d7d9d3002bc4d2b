#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex;

#endregion

// This is an automatically generated file.  Do not edit!

#pragma warning disable 162
#pragma warning disable 169
#pragma warning disable 219

namespace ZenteNor.PlusUsuwanie_rekordow_ODP
{
	#region Plus.Form.Class
	#region Class Kasuj_DefPk
	public class Kasuj_DefPk
	{
		#region Execution control
		public ExecutionControl executionControl;
		#endregion

		#region Reflection control
		public FieldStack reflect;
		#endregion

		#region Task parent
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP parent;
		#endregion

		#region Block file variables
		public DataEngine DataSourcetablePK_Odpis;
		public RalsaDex.TablePK_Odpis tablePK_Odpis = new RalsaDex.TablePK_Odpis();
		#endregion

		public Kasuj_DefPk()
		{
			RegisterFields();
		}
		public Kasuj_DefPk(ZenteNor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Register task fields
		private void RegisterFields()
		{
			// reflection control
			reflect = new FieldStack(this, false);
			// register block file variables and accessors
			tablePK_Odpis.RegisterRok(reflect);
			tablePK_Odpis.RegisterMies(reflect);
			tablePK_Odpis.RegisterPrzedmiot(reflect);
			tablePK_Odpis.RegisterStrKonta(reflect);
		}
		#endregion

		private void ResetDirty()
		{
			// reset Dirty flags in File Blocks
			tablePK_Odpis.ResetDirty();
		}

		#region Provide
		/// <summary>
		/// Create a <c>Kasuj_DefPk</c> task.
		/// </summary>
		/// <param name="parentControl">Parent <c>AMor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP</c>.</param>
		public static Kasuj_DefPk Provide(ZenteNor.PlusUsuwanie_rekordow_ODP.PlusUsuwanie_rekordow_ODP parentControl)
		{
			return new Kasuj_DefPk(parentControl);
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			// initialize file tablePK_Odpis
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tablePK_Odpis.CreateTable();
			tablePK_Odpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@PrzedmiotMinOption = 1) OR ((Przedmiot = @PrzedmiotMin))) AND ((@StrKontaMinOption = 1) OR ((StrKonta = @StrKontaMin)))");
			tablePK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePK_Odpis.GetKey(1, true));
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			
			if (DataSourcetablePK_Odpis != null)
			{
				DataSourcetablePK_Odpis.AddQuery("RokMin", tablePK_Odpis.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetablePK_Odpis.AddQuery("RokMax", tablePK_Odpis.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetablePK_Odpis.AddQuery("MiesMin", tablePK_Odpis.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSourcetablePK_Odpis.AddQuery("MiesMax", tablePK_Odpis.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMin", tablePK_Odpis.PreparePrzedmiot(parent.PAR_Przedmiot));
				DataSourcetablePK_Odpis.AddOption("PrzedmiotMax", tablePK_Odpis.PreparePrzedmiot(parent.PAR_Przedmiot));
				DataSourcetablePK_Odpis.AddOption("StrKontaMin", tablePK_Odpis.PrepareStrKonta(parent.PAR_Strona.Strona_Ksiegowa));
				DataSourcetablePK_Odpis.AddOption("StrKontaMax", tablePK_Odpis.PrepareStrKonta(parent.PAR_Strona.Strona_Ksiegowa));
				DataSourcetablePK_Odpis.InitSource();
			}
		}
		#endregion

		#region Execution
		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int rowNumber = 0;

			for (; RowLoadData(rowNumber); rowNumber++)
			{
				if (executionControl.IsCreateMode)
				{
					tablePK_Odpis.Insert();
				}

				if (executionControl.IsUpdateMode)
				{
					tablePK_Odpis.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tablePK_Odpis.Delete();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();


			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Application terminates the form.
		/// </summary>
		public virtual void Terminate()
		{
		}
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads data for rows and groups.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rtn;
			
			bool bug01 = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (bug01)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			rtn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rtn)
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

		#region Methods
		private bool DataInitialize(int RowNumber)
		{ // block in file scope tablePK_Odpis
			if (!executionControl.IsCreateMode)
			{ // !create mode
				// reset identity
				tablePK_Odpis.ResetIdentity();

				if (DataSourcetablePK_Odpis == null)
				{
					return false;
				}

				if (!DataSourcetablePK_Odpis.HasRow(RowNumber))
				{
					return false;
				}

				// read row
				System.Data.DataRowView RowRead = DataSourcetablePK_Odpis.ReadRow(RowNumber);
				// assign variables
				tablePK_Odpis.ReadIdentity(RowRead);
				tablePK_Odpis.ReadRok(RowRead);
				tablePK_Odpis.ReadMies(RowRead);
				tablePK_Odpis.ReadPrzedmiot(RowRead);
				tablePK_Odpis.ReadStrKonta(RowRead);
			}
			else
			{ // create mode
				tablePK_Odpis.ResetIdentity();
				tablePK_Odpis.Rok.Rok = 0;
				tablePK_Odpis.Mies.Miesiac = 0;
				tablePK_Odpis.Przedmiot = "";
				tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
			}

			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
	#endregion

	public class PlusUsuwanie_rekordow_ODP : ZenteNor.AllPrograms.IPlusUsuwanie_rekordow_ODP
	{
		#region Variable storage
		private const string format_PAR_Przedmiot = "U";
		#endregion

		#region Sub-tasks
		public Kasuj_DefPk TaskKasuj_DefPk;
		#endregion

		#region Execution control
		public ExecutionControl executionControl;
		#endregion

		#region Reflection control
		public FieldStack reflect;
		#endregion

		#region Data objects
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
		private RalsaDex.DataStrona_Ksiegowa data_PAR_Strona = new RalsaDex.DataStrona_Ksiegowa();
		#endregion

		#region Variables
		public string field_PAR_Przedmiot = Language.ZeroStr("", "U"); // PAR Przedmiot.
		public string[] range_PAR_Przedmiot = new string[]{"ST","WNP"};
		public bool isDirty_PAR_Przedmiot;
		#endregion

		#region Task parent
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		#endregion

		public PlusUsuwanie_rekordow_ODP()
		{
			RegisterFields();
		}
		public PlusUsuwanie_rekordow_ODP(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Data object accessors
		/// <summary>
		/// Year for start of selection period.
		/// </summary>
		public virtual RalsaDex.DataRok PAR_Rok_S
		{
			get { return data_PAR_Rok_S; }
		}
		/// <summary>
		/// Ending year for selection period.
		/// </summary>
		public virtual RalsaDex.DataRok PAR_Rok
		{
			get { return data_PAR_Rok; }
		}
		/// <summary>
		/// Month of selection period.
		/// </summary>
		public virtual RalsaDex.DataMiesiac PAR_Mc
		{
			get { return data_PAR_Mc; }
		}
		/// <summary>
		/// PAR Przedmiot
		/// </summary>
		public virtual string FormatPAR_Przedmiot
		{
			get { return format_PAR_Przedmiot; }
		}

		/// <summary>
		/// PAR Przedmiot
		/// </summary>
		public virtual string PAR_Przedmiot
		{
		  get { return field_PAR_Przedmiot; }
		  set
		  {
		    if (field_PAR_Przedmiot != Language.ZeroStr(value, "U"))
		    {
			    field_PAR_Przedmiot = Language.ZeroStr(value, "U");
			    isDirty_PAR_Przedmiot = true;

			    if (eventUpdate_PAR_Przedmiot != null) eventUpdate_PAR_Przedmiot(this, null);
		    }
		  }
		}
		public event EventHandler eventUpdate_PAR_Przedmiot;
		public virtual RalsaDex.DataStrona_Ksiegowa PAR_Strona
		{
			get { return data_PAR_Strona; }
		}
		#endregion

		#region Register task fields
		private void RegisterFields()
		{
			// reflection control
			reflect = new FieldStack(this, true);
			// register data objects
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			// register variables and accessors
			reflect.Register("PAR Przedmiot", null, typeof(string),
						   delegate() { return PAR_Przedmiot; },
						   delegate(object val) { PAR_Przedmiot = (string)val; },
						   delegate(object val) { field_PAR_Przedmiot = (string)val; },
						   delegate() { return isDirty_PAR_Przedmiot; }
			);
			data_PAR_Strona.Register(reflect, "PAR Strona");
		}
		#endregion

		private void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mc.isDirty_Miesiac = false;
			isDirty_PAR_Przedmiot = false;
			PAR_Strona.isDirty_Strona_Ksiegowa = false;
		}

		#region Provide
		/// <summary>
		/// Create a <c>PlusUsuwanie_rekordow_ODP</c> task.
		/// </summary>
		/// <param name="parentControl">Parent <c>object</c>.</param>
		public static PlusUsuwanie_rekordow_ODP Provide(object parentControl)
		{
			return new PlusUsuwanie_rekordow_ODP(parentControl);
		}
		#endregion

		#region Execution
		private void RowInitialize()
		{
			// run TaskKasuj_DefPk
			TaskKasuj_DefPk = Kasuj_DefPk.Provide(this);
			TaskKasuj_DefPk.Run();
		}

		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int rowNumber = 0;

			for (; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}

			Terminate();


			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_Przedmiot, string ParamPAR_Strona)
		{
			if (ParamPAR_Rok_S != null)
				PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			if (ParamPAR_Rok != null)
				PAR_Rok.field_Rok = (int)ParamPAR_Rok;
			if (ParamPAR_Mc != null)
				PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
			field_PAR_Przedmiot = Language.ZeroStr(ParamPAR_Przedmiot, FormatPAR_Przedmiot);
			PAR_Strona.field_Strona_Ksiegowa = Language.ZeroStr(ParamPAR_Strona, PAR_Strona.FormatStrona_Ksiegowa);
			Run();
		}

		/// <summary>
		/// Application terminates the form.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskKasuj_DefPk != null)
			{
				TaskKasuj_DefPk.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (TaskKasuj_DefPk != null)
			{
				TaskKasuj_DefPk.CloseForm();
			}
		}

		/// <summary>
		/// Loads data for rows and groups.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rtn;

			bool bug01 = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (bug01)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			rtn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rtn)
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

		#region Methods
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskKasuj_DefPk != null)
			{
				TaskKasuj_DefPk.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		#endregion
	}
	#endregion
}
