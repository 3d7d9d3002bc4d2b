namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract of the step that tells the user the working ledger document is ready for posting
	/// in FK (from its implementer, Roboczy_KDEK_do_XFK, and its caller, Ksiegowanie_MPK_Do_FK_NowaFK).
	/// </summary>
	public interface IRoboczy_KDEK_do_XFK
	{
		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	}
}
