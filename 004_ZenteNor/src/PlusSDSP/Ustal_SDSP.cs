using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSDSP
{
	/// <summary>
	/// Wyliczanie rekordu w DSP dla poprzedniego szczebla podzialu
	/// </summary>
	/// <remarks>
	/// <para>
	/// &lt;p&gt;&lt;b&gt;Zestaw dokument&#243;w:&lt;/b&gt;
	/// </para>
	/// <list type="bullet">
	/// <item><b>Program:</b> &#8230;PlusSDSP.cs</item>
	/// <item><b>Helper:</b> &#8230;Pierwszy_locate.cs</item>
	/// <item><b>Helper:</b> &#8230;Ustal_SDSP.cs</item>
	/// </list>
	/// </remarks>
	public class Ustal_SDSP
	{
		/// <summary>
		/// Each run creates its own execution control in Run and pushes it onto the FormStack.
		/// </summary>
		public ExecutionControl executionControl = null;
		public FieldStack reflect = null;

		// Parametry Programu
		[ParentProgram(false, true)]
		public ZenteNor.PlusSDSP.Pierwszy_locate parent;

		// Tablice Zaangazowane
		public RalsaDex.TableAMSDSP tableAMSDSPLink0 = new RalsaDex.TableAMSDSP();

		// Źródła Danych
		DataEngine DataSource0tableAMSDSP = null;

		#region Constructors
		public Ustal_SDSP()
		{
			RegisterFields();
		}

		public Ustal_SDSP(ZenteNor.PlusSDSP.Pierwszy_locate parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		#endregion

		/// <summary>Rejestracja zmiennych programu i tablic</summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Tablice zaangazowane
			tableAMSDSPLink0.RegisterRok(reflect);
			tableAMSDSPLink0.RegisterKRST(reflect);
			tableAMSDSPLink0.RegisterDSP(reflect);
		}

		/// <summary>Zerowanie flag modyfikacji</summary>
		private void ResetDirty()
		{
			// Tablice zaangazowane
			tableAMSDSPLink0.ResetDirty();
		}

		public static Ustal_SDSP Provide(ZenteNor.PlusSDSP.Pierwszy_locate parentControl)
		{
			return new Ustal_SDSP(parentControl);
		}

		/// <summary>
		/// The DSP of the found row is written into the top program's v0_SDSP. When no row matched,
		/// the buffer was blanked, so an empty string is written.
		/// </summary>
		private void RowInitialize()
		{
			// PUT-VAL #6731 (internal rule)
			parent.parent.v0_SDSP.DSP = tableAMSDSPLink0.DSP;
		}
		
		private void InitDatabase()
		{
			tableAMSDSPLink0.SetFields("Rok,KRST,DSP");
			tableAMSDSPLink0.CreateTable();
			// Only one level (v0_SKRST) is searched, starting from DSPMin. With the key order, row
			// 0 is taken as the first matching code at or above that bound.
			tableAMSDSPLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP >= @DSPMin)");
			tableAMSDSPLink0.SetOrder(tableAMSDSPLink0.GetKey(1,true));
			DataSource0tableAMSDSP = tableAMSDSPLink0.GetSource();
		}

		/// <summary>
		/// Wykonanie programu / podprogramu
		/// </summary>
		public virtual void Run()
		{
			// The loop below runs its body at most once; see RowLoadData.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for(int lv_Row = 0; RowLoadData(lv_Row); lv_Row++)
			{
				RowInitialize();
				// Akcja: IsCreateMode
				if(executionControl.IsCreateMode) { tableAMSDSPLink0.Update(); }
				// Akcja: IsUpdateMode
				if(executionControl.IsUpdateMode) { tableAMSDSPLink0.Update(); }
				// Akcja: IsDeleteMode
				if(executionControl.IsDeleteMode) { tableAMSDSPLink0.Update(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Zwalnianie obiektów programu
		/// </summary>
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Awaryjne procedury - zanim formularz programu zostal zamkniety
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Wczytanie danych z bazy do buforow i rozpoczecie cyklu programu
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Sprawdzanie opuszczenia programu
			bool exitCondition = true;
			exitCondition = exitCondition || Keyboard.PoolEscKey();
			// CurrentDataRow is still -1 on the first call, which lets that single pass through.
			if(executionControl.CurrentDataRow != -1) {
				if(exitCondition) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Akcja dla tego cyklu
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(result) { ResetDirty(); executionControl.DisableKeys = false; return true; }
			else { ResetDirty(); executionControl.DisableKeys = false; return false; }
		}

		private bool DataInitialize(int RowNumber)
		{
			// The parameters are rebound and the source reinitialised on every call, so the query
			// always uses the current year, the level chosen by Pierwszy_locate and the last DSP
			// it stored.
			tableAMSDSPLink0.ResetIdentity();
			if(DataSource0tableAMSDSP != null) {
				DataSource0tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink0.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource0tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink0.PrepareRok(parent.parent.v0_Rok.Rok));
				// If Pierwszy_locate found no row, v0_SKRST is 0 and level 0 is searched.
				DataSource0tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink0.PrepareKRST(parent.parent.v0_SKRST));
				DataSource0tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink0.PrepareKRST(parent.parent.v0_SKRST));
				// The lower bound is the smaller of the last stored DSP and RET_SDSP.DSP, as
				// computed by Numbers.Min.
				DataSource0tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink0.PrepareDSP(Numbers.Min(parent.v_pom_ostatni_dsp.DSP,parent.parent.RET_SDSP.DSP)));
				DataSource0tableAMSDSP.ReinitSource();
			}

			// REFRESH TABLE
			if(DataSource0tableAMSDSP != null) {
				// Only row 0 is read whatever RowNumber is passed in. An empty result clears the
				// buffer instead of failing.
				if(DataSource0tableAMSDSP.HasRow(0)) {
					DataRowView dataRow = DataSource0tableAMSDSP.ReadRow(0);
					tableAMSDSPLink0.ReadIdentity(dataRow);
					tableAMSDSPLink0.ReadRok(dataRow);
					tableAMSDSPLink0.ReadKRST(dataRow);
					tableAMSDSPLink0.ReadDSP(dataRow);
				} else {
					// RESET TABLE
					tableAMSDSPLink0.ResetIdentity();
					tableAMSDSPLink0.Rok = 0;
					tableAMSDSPLink0.KRST = 0;
					tableAMSDSPLink0.DSP = "";
				}
			}

			// The method returns true even when nothing was found, so RowInitialize still runs and
			// copies the blanked DSP.
			return true;
		}

		/// <summary>
		/// Przetwarzanie klawiszy funkcyjnych przez programy podrzedne
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// no local keys
			return false;
		}
	}
}
