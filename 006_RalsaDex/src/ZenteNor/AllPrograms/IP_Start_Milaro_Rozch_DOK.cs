namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the receipt/disposal document program; the menu entries pass whether it is a receipt
	/// and whether it is total.
	/// </summary>
	public interface IP_Start_Milaro_Rozch_DOK
	{
		void Run(bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity);
		void Terminate();
		void CloseForm();
	}
}
