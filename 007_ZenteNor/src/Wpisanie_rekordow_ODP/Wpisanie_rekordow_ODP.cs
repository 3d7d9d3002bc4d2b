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

namespace ZenteNor.Wpisanie_rekordow_ODP
{
	#region Plus.Form.Class
	public class Wpisanie_rekordow_ODP : ZenteNor.AllPrograms.IWpisanie_rekordow_ODP
	{
		#region Sub-tasks
		public SyZak TaskSyZak;
		#endregion

		#region Execution control
		public ExecutionControl executionControl;
		#endregion

		#region Reflection control
		public FieldStack reflect;
		#endregion

		#region Task parent
		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;
		#endregion

		#region Block file variables
		public DataEngine DataSourcetableParPKOdpis;
		public RalsaDex.TableParPKOdpis tableParPKOdpis = new RalsaDex.TableParPKOdpis();
		#endregion

		#region Data objects
		private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
		private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
		private RalsaDex.DataSY_zakladu_Z data_v_zaklad = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKonto_anal_ data_v_stanowisko = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataSySlownik data_v_symbol = new RalsaDex.DataSySlownik();
		#endregion

		public Wpisanie_rekordow_ODP()
		{
			RegisterFields();
		}
		public Wpisanie_rekordow_ODP(object parentControl)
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
		public virtual RalsaDex.DataSY_zakladu_Z v_zaklad
		{
			get { return data_v_zaklad; }
		}
		public virtual RalsaDex.DataKonto_anal_ v_stanowisko
		{
			get { return data_v_stanowisko; }
		}
		public virtual RalsaDex.DataSySlownik v_symbol
		{
			get { return data_v_symbol; }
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
			// register block file variables and accessors
			tableParPKOdpis.RegisterRok(reflect);
			tableParPKOdpis.RegisterMies(reflect);
			tableParPKOdpis.RegisterPrzedmiot(reflect);
			tableParPKOdpis.RegisterStrKonta(reflect);
			tableParPKOdpis.RegisterPodmiot(reflect);
			tableParPKOdpis.RegisterSlownik(reflect);
			// register variables and accessors
			data_v_zaklad.Register(reflect, "v-zaklad");
			data_v_stanowisko.Register(reflect, "v-stanowisko");
			data_v_symbol.Register(reflect, "v-symbol");
		}
		#endregion

		private void ResetDirty()
		{ // reset Dirty flags
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok.isDirty_Rok = false;
			PAR_Mc.isDirty_Miesiac = false;
			v_zaklad.isDirty_SY_zakladu_Z = false;
			v_stanowisko.isDirty_Konto_anal_ = false;
			v_symbol.isDirty_SySlownik = false;
			// reset Dirty flags in File Blocks
			tableParPKOdpis.ResetDirty();
		}

		#region Provide
		/// <summary>
		/// Create a <c>Wpisanie_rekordow_ODP</c> task.
		/// </summary>
		/// <param name="parentControl">Parent <c>object</c>.</param>
		public static Wpisanie_rekordow_ODP Provide(object parentControl)
		{
			return new Wpisanie_rekordow_ODP(parentControl);
		}
		#endregion

		#region Execution
		private void RowInitialize()
		{
			// run TaskSyZak
			TaskSyZak = SyZak.Provide(this);
			TaskSyZak.Run();
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			// initialize file tableParPKOdpis
			tableParPKOdpis.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik");
			tableParPKOdpis.CreateTable();
			tableParPKOdpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
			tableParPKOdpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableParPKOdpis.GetKey(1, true));
			DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
			
			if (DataSourcetableParPKOdpis != null)
			{
				DataSourcetableParPKOdpis.AddQuery("RokMin", tableParPKOdpis.PrepareRok(PAR_Rok.Rok));
				DataSourcetableParPKOdpis.AddQuery("RokMax", tableParPKOdpis.PrepareRok(PAR_Rok.Rok));
				DataSourcetableParPKOdpis.AddQuery("MiesMin", tableParPKOdpis.PrepareMies(PAR_Mc.Miesiac));
				DataSourcetableParPKOdpis.AddQuery("MiesMax", tableParPKOdpis.PrepareMies(PAR_Mc.Miesiac));
				DataSourcetableParPKOdpis.InitSource();
			}
		}

		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int rowNumber = 0;

			for (; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();

				if (executionControl.IsCreateMode)
				{
					tableParPKOdpis.Insert();
				}

				if (executionControl.IsUpdateMode)
				{
					tableParPKOdpis.Update();
				}

				if (executionControl.IsDeleteMode)
				{
					tableParPKOdpis.Delete();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();


			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Performs logic in this task.
		/// </summary>
		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc)
		{
			if (ParamPAR_Rok_S != null)
				PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
			if (ParamPAR_Rok != null)
				PAR_Rok.field_Rok = (int)ParamPAR_Rok;
			if (ParamPAR_Mc != null)
				PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
			Run();
		}

		/// <summary>
		/// Application terminates the form.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskSyZak != null)
			{
				TaskSyZak.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (TaskSyZak != null)
			{
				TaskSyZak.CloseForm();
			}
		}

		/// <summary>
		/// Loads data for rows and groups.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool rtn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			bool bug01 = false;
			if (rtn && (!bug01))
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
		{ // block in file scope tableParPKOdpis
			if (!executionControl.IsCreateMode)
			{ // !create mode
				// reset identity
				tableParPKOdpis.ResetIdentity();

				if (DataSourcetableParPKOdpis == null)
				{
					return false;
				}

				if (!DataSourcetableParPKOdpis.HasRow(RowNumber))
				{
					return false;
				}

				// read row
				System.Data.DataRowView RowRead = DataSourcetableParPKOdpis.ReadRow(RowNumber);
				// assign variables
				tableParPKOdpis.ReadIdentity(RowRead);
				tableParPKOdpis.ReadRok(RowRead);
				tableParPKOdpis.ReadMies(RowRead);
				tableParPKOdpis.ReadPrzedmiot(RowRead);
				tableParPKOdpis.ReadStrKonta(RowRead);
				tableParPKOdpis.ReadPodmiot(RowRead);
				tableParPKOdpis.ReadSlownik(RowRead);
			}
			else
			{ // create mode
				tableParPKOdpis.ResetIdentity();
				tableParPKOdpis.Rok.Rok = 0;
				tableParPKOdpis.Mies.Miesiac = 0;
				tableParPKOdpis.Przedmiot = "";
				tableParPKOdpis.StrKonta.Strona_Ksiegowa = "";
				tableParPKOdpis.Podmiot = "";
				tableParPKOdpis.Slownik = "";
			}

			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskSyZak != null)
			{
				TaskSyZak.ProcessKeys(sendKeyBack);
			}
			return false;
		}
		#endregion
	}
	#endregion
}
