namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for looking up the name of a dictionary entry of a write-off definition; RET_Nazwa
	/// returns the name found.
	/// </summary>
	public interface IPlusSprnazwa_poz_slownika_ODP
	{
		string RET_Nazwa { get; }

		void Run(int? ParamPAR_Rok_S, string ParamPAR_Slownik, string ParamPAR_Symbol, bool? ParamRET_jest, string ParamRET_Nazwa);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
