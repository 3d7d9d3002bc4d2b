/*
 * Declares the members a results form exposes: six values, each with an update event, a get/set
 * property and a read-only format string. The three integer values also have a string property
 * that is read and written through that format.
 */
namespace ZenteNor.AllPrograms
{
	using global::KMPRuntime.Attribute;
	using global::ZenteNor.Model;
	using global::System.Text;
	using global::KMPRuntime.Lang;
	using global::System;
	using global::System.Collections.Generic;
	using global::KMPRuntime.Database;
	using global::System.Data;
	using global::KMPRuntime.Flow;

	public  partial interface IWyniki_inwentaryzacji_mobilnej
	{
		event EventHandler eventUpdate_vFiltrEdycja;
		event EventHandler eventUpdate_vKod;
		event EventHandler eventUpdate_vZakOld;
		event EventHandler eventUpdate_vZakNew;
		event EventHandler eventUpdate_vRoznice;
		event EventHandler eventUpdate_vSort;
		string vFiltrEdycja{get;set;}
		string FormatvFiltrEdycja{get;}
		string vKod{get;set;}
		string FormatvKod{get;}
		int vZakOld{get;set;}
		string vZakOld_String{get;set;}
		string FormatvZakOld{get;}
		int vZakNew{get;set;}
		string vZakNew_String{get;set;}
		string FormatvZakNew{get;}
		string vRoznice{get;set;}
		string FormatvRoznice{get;}
		int vSort{get;set;}
		string vSort_String{get;set;}
		string FormatvSort{get;}
	}
}
