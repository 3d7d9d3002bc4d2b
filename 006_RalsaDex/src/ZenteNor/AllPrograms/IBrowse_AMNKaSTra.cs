/*
 * Contract for a runnable program with only run, terminate, close-form and key-processing members.
 */
using ZenteNor.Const;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
namespace ZenteNor.AllPrograms
{
public interface IBrowse_AMNKaSTra
{
	void Run();
	void Terminate();
	void CloseForm();
	bool ProcessKeys(bool sendKeyBack);
}
}
