/*
 * Contract for a runnable program exposing a read-only DataPelny_plik value and a boolean with its
 * string form, plus run, terminate, close-form and key-processing members.
 */
using System;
using RalsaDex;
using ZenteNor.Const;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
namespace ZenteNor.AllPrograms
{
public interface IAktualizacja_programu_PR
{
	DataPelny_plik v_SC_Synchro{get;}
	bool v_Jest_BAT_{get;set;}
	String v_Jest_BAT__String{get;set;}
	void Run();
	void Terminate();
	void CloseForm();
	bool ProcessKeys(bool sendKeyBack);
}
}
