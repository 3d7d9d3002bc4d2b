using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iDefinicja_ATRYBOTOW_PR
{
	/// <summary>
	/// Definicja atrybutów: the window its only task, DodajModyfik_ (an attribute's program, type,
	/// category, symbol, description, colour, value, condition, picture and defaults), is edited in,
	/// in the mode P_Tryb ("C" a new attribute). Written from the task, which takes the procedure as
	/// its parent; the attribute stays in the task's fields for whoever runs the procedure, as no file
	/// says where definitions are kept.
	/// </summary>
	public class iDefinicja_ATRYBOTOW_PR : Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(true, true)]
		public object parent;

		public DodajModyfik_ TaskDodajModyfik_;

		/// <summary>Tryb edycji przekazywany do DodajModyfik_</summary>
		public string P_Tryb = "";

		public iDefinicja_ATRYBOTOW_PR()
		{
			InitializeComponent();
			reflect = new FieldStack(this, false);
		}

		public iDefinicja_ATRYBOTOW_PR(object parentControl) : this()
		{
			parent = parentControl;
		}

		public static iDefinicja_ATRYBOTOW_PR Provide(object parentControl)
		{
			return new iDefinicja_ATRYBOTOW_PR(parentControl);
		}

		private void InitializeForm()
		{
			TaskDodajModyfik_ = DodajModyfik_.Provide(this);
			TaskDodajModyfik_.Run(P_Tryb);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		public virtual void Run(string ParamP_Tryb)
		{
			if (ParamP_Tryb != null)
			{
				P_Tryb = ParamP_Tryb;
			}
			Run();
		}

		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			if (TaskDodajModyfik_ != null)
			{
				TaskDodajModyfik_.Terminate();
			}
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (TaskDodajModyfik_ != null)
			{
				TaskDodajModyfik_.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskDodajModyfik_ != null)
			{
				TaskDodajModyfik_.ProcessKeys(sendKeyBack);
			}
			return false;
		}

		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new System.Drawing.Size(400, 286);
			Name = "iDefinicja_ATRYBOTOW_PR";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Definicja atrybutów";
			ResumeLayout(false);
		}
	}
}
