/*
 * Runs the one-row step that starts a continuation page of the Drukuj printout. It resets
 * v_nr_linii to 6, advances v_nr_strony, lets the IPlusiNagl_strony_linia_2_PROC procedure rework
 * the header values, and appends a Report_Drukuj_Pocz_str_2_1 record to parent.IOEkrDrukPlik. Run
 * pushes a fresh ExecutionControl onto FormStack, drives RowLoadData and RowInitialize, then calls
 * Terminate and removes the control. Shared state lives on parent.parent, so parent must be set
 * before Run.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Nowa_Strona
	{
		/// <summary>
		/// Created anew by each Run; RowLoadData uses it for CurrentDataRow and the DisableKeys
		/// lock.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)] public Drukuj parent;
		/// <summary>
		/// Null until the first RowInitialize, which is why Terminate, CloseForm and ProcessKeys
		/// check for null before forwarding.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;


		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run reaches RowInitialize.
		/// </summary>
		public Nowa_Strona()
		{
			RegisterFields();
		}

		public Nowa_Strona(Drukuj parentControl)
		{
			parent=parentControl;
			RegisterFields();
		}

		void RegisterFields()
		{
			reflect=new FieldStack(this,false);
		}

		public static Nowa_Strona Provide(Drukuj parentControl)
		{
			return new Nowa_Strona(parentControl);
		}

		void RowInitialize()
		{
			parent.parent.v_nr_linii=6;
			parent.parent.v_nr_strony=parent.parent.v_nr_strony+1;
			// A procedure is fetched from ClassRepository on every pass, replacing any instance
			// already held in the field.
			ProgPlusiNagl_strony_linia_2_PROC=ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
			// Arguments go in by value and results come back through the procedure's properties,
			// so the next four lines copy them back; the page number passed in has already been
			// incremented.
			ProgPlusiNagl_strony_linia_2_PROC.Run(new int?(parent.parent.v_szer_wydruku),parent.parent.v_tytul.Linia_wydruku,new int?(parent.parent.v_nr_strony),parent.parent.v_N6.Linia_wydruku);
			parent.parent.v_szer_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
			parent.parent.v_tytul.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
			parent.parent.v_nr_strony=ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
			parent.parent.v_N6.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
			// The values fill Data[0..3] of Report_Drukuj_Pocz_str_2_1.Generate in order: the page
			// number with the "###" mask for its width-3 field, the one ToOldChar(12) character,
			// the 17-character date/time, and the header line.
			parent.IOEkrDrukPlik.Append(typeof(Report_Drukuj_Pocz_str_2_1),new Object[]{Language.Str(parent.parent.v_nr_strony,"###"),Language.Str(Language.ToOldChar(12),"X"),Language.Str(parent.parent.v_czasdata.CzasData_wydruk,"XXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.v_N6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new Object[]{},new Object[]{});
		}

		public virtual void Run()
		{
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			// Example: if the new control starts with CurrentDataRow -1, K=0 loads and sets it to
			// 0, then K=1 returns false, so the body runs once.
			for(int K=0; RowLoadData(K); K=K+1)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC!=null)
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC!=null)
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
		}

		/// <summary>
		/// Returns false as soon as CurrentDataRow is not -1, since reload is always true;
		/// otherwise DataInitialize, which always succeeds, runs and CurrentDataRow becomes
		/// RowNumber. DisableKeys is cleared on every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys=true;
			bool result=false;
			bool reload=true;
			if(executionControl.CurrentDataRow!=-1)
				if(reload)
				{
					executionControl.DisableKeys=false;
					return false;
				}
			result=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			if(!result)
			{
				executionControl.DisableKeys=false;
				return false;
			}
			executionControl.DisableKeys=false;
			return true;
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// The procedure's answer is ignored; this always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC!=null)
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			return false;
		}

	}
}
