/*
 * Contract for a runnable program exposing a document date and three integers, each with a paired
 * string property, alongside run, terminate, close-form and key-processing members.
 */
using System;
using ZenteNor.Const;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
namespace ZenteNor.AllPrograms
{
public interface IAutom_przezrzut_z_zak_do_zak
{
	System.DateTime vDataDokumentu{get;set;}
	String vDataDokumentu_String{get;set;}
	int vZakWE{get;set;}
	String vZakWE_String{get;set;}
	int vZakWY{get;set;}
	String vZakWY_String{get;set;}
	int vNrDok{get;set;}
	String vNrDok_String{get;set;}
	void Run();
	void Terminate();
	void CloseForm();
	bool ProcessKeys(bool sendKeyBack);
}
}
