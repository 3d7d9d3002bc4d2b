namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the centred "please wait" message that a long job shows while it runs; callers
	/// pass the text and terminate it when the job is done.
	/// </summary>
	public interface IPlusiCentr
	{
		void Run();

		void Run(string ParamP_Tekst);

		void Run(string ParamP_Tekst, bool? ParamP_Czekaj);

		void Terminate();

		void CloseForm();
	}
}
