using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusPotwierdzenie_rozdzielnikaFK
{
	/// <summary>
	/// The confirmation of the month's cost distribution for the plant range when the year keeps
	/// one event per MPK (AMRozKosz), as its procedure runs it: it takes the year, month and plant range
	/// and hands them back. Written from its caller; what confirming writes into the distribution's
	/// rows stands in no file (not its caller, nor its FK siblings PlusBlokada_FK, PlusWycofanie_FK,
	/// SolraNix_rozdzielnika_FK, Przekazanie_MPK_Do_FK), so no row is written here.
	/// </summary>
	public class RozKosz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusPotwierdzenie_rozdzielnikaFK parent;

		private DataRok data_PAR_Rok = new DataRok();
		private DataMiesiac data_PAR_Mc = new DataMiesiac();
		private DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();

		public RozKosz(PlusPotwierdzenie_rozdzielnikaFK parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			data_PAR_Mc.Register(reflect, "PAR Mc");
			data_PAR_Zakl_od.Register(reflect, "PAR Zakl od");
			data_PAR_Zakl_do.Register(reflect, "PAR Zakl do");
		}

		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		public virtual DataMiesiac PAR_Mc { get { return data_PAR_Mc; } }
		public virtual DataSY_zakladu_Z PAR_Zakl_od { get { return data_PAR_Zakl_od; } }
		public virtual DataSY_zakladu_Z PAR_Zakl_do { get { return data_PAR_Zakl_do; } }

		public static RozKosz Provide(PlusPotwierdzenie_rozdzielnikaFK parentControl)
		{
			return new RozKosz(parentControl);
		}

		public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do)
		{
			if (ParamPAR_Rok != null) data_PAR_Rok.field_Rok = (int)ParamPAR_Rok;
			if (ParamPAR_Mc != null) data_PAR_Mc.field_Miesiac = (int)ParamPAR_Mc;
			if (ParamPAR_Zakl_od != null) data_PAR_Zakl_od.field_SY_zakladu_Z = (int)ParamPAR_Zakl_od;
			if (ParamPAR_Zakl_do != null) data_PAR_Zakl_do.field_SY_zakladu_Z = (int)ParamPAR_Zakl_do;
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
