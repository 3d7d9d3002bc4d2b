using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Naliczenia
{
	/// <summary>
	/// The calculation screen of the monthly run. It takes the year the program works on, then
	/// runs its steps in their numbered order: parametry (year and month of that period),
	/// Czy_1st_mc (opening month and inventory-number picture), Sprawdz_czy_sa_dok_przerz (a
	/// transfer record for each document of the month), II_KASTRA_BO and II_KASTRA_Odp (the
	/// cards' balances and write-offs into the ledger), III_Dok_OTLT (receipts and disposals) and
	/// IV_Dok_MT (transfers). The panel steps show on this screen while they run. Escape answered
	/// with yes in a step (v_esc) stops the steps after it.
	/// </summary>
	public class P_Naliczenia : Form
	{
		private const string format_v_pic = "XXXXXXXXXXXXXXXXXXXX";

		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[ParentProgram(true, true)] public object parent;

		private DataRok data_PAR_Rok = new DataRok();
		private DataMiesiac data_PAR_Mc = new DataMiesiac();
		private DataRok data_v_Rok_S = new DataRok();
		public bool PAR_Naliczac_zerowe;
		public bool v_esc;
		public bool v_czy_1_mc;
		public string field_v_pic = Language.ZeroStr("", format_v_pic);
		public bool isDirty_v_pic;
		public event EventHandler eventUpdate_v_pic;

		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public P_Naliczenia()
		{
			Text = "Naliczenia";
			RegisterFields();
		}

		public P_Naliczenia(object parentControl) : this()
		{
			parent = parentControl;
		}

		public virtual DataRok PAR_Rok
		{
			get { return data_PAR_Rok; }
		}

		public virtual DataMiesiac PAR_Mc
		{
			get { return data_PAR_Mc; }
		}

		public virtual DataRok v_Rok_S
		{
			get { return data_v_Rok_S; }
		}

		/// <summary>The inventory-number picture of the year; the panels use it as their mask.</summary>
		public virtual string v_pic
		{
			get { return field_v_pic; }
			set
			{
				if (field_v_pic != Language.ZeroStr(value, format_v_pic))
				{
					field_v_pic = Language.ZeroStr(value, format_v_pic);
					isDirty_v_pic = true;
					if (eventUpdate_v_pic != null) eventUpdate_v_pic(this, null);
				}
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			data_v_Rok_S.Register(reflect, "v Rok S");
			reflect.Register("v pic", null, typeof(string), () => { return v_pic; }, val => v_pic = (string)val, val => field_v_pic = (string)val, () => { return isDirty_v_pic; });
		}

		public static P_Naliczenia Provide()
		{
			return new P_Naliczenia();
		}

		public static P_Naliczenia Provide(object parentControl)
		{
			return new P_Naliczenia(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>Runs the steps once the screen is up, then closes it.</summary>
		private void InitializeForm()
		{
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(v_Rok_S.Rok);
			v_Rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			parametry.Provide(this).Run();
			if (!v_esc) Czy_1st_mc.Provide(this).Run();
			if (!v_esc) Sprawdz_czy_sa_dok_przerz.Provide(this).Run();
			if (!v_esc) II_KASTRA_BO.Provide(this).Run();
			if (!v_esc) II_KASTRA_Odp.Provide(this).Run();
			if (!v_esc) III_Dok_OTLT.Provide(this).Run();
			if (!v_esc) IV_Dok_MT.Provide(this).Run();
			Terminate();
		}

		public virtual void Terminate()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			base.OnClosed(e);
		}
	}
}
