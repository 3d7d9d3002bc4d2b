/*
 * Writes one TableAMSZakl row's changes back to the database and deletes rows, both keyed on the
 * pair held in identityRok and identitySyZak. Update walks a fixed list of columns. For each
 * column whose isDirty flag is set, it adds a named parameter to a DataEngine, appends
 * "Column=@Column" to a SET list and copies the value into dataRowView when one is attached. It
 * then runs one UPDATE and calls UpdateIdentity so the stored key follows any change to Rok or
 * SyZak. Delete runs a DELETE on the same stored key and touches neither flags nor the view. The
 * rest of the file holds per-field range and format values and static source settings that every
 * instance shares.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableAMSZakl : ISqlTable
	{
		#region Support for Updates
		
		public virtual void Update()
		{
			// Each call uses its own engine, so parameters from one call never leak into the next.
			// The engine is bound to the database named by the static databaseName.
			DataEngine engine = new DataEngine(databaseName);
			// A row with no stored key has nothing to target, so the method returns quietly
			// without touching the database, the view or the flags. Delete has no such check.
			if (!identityRok.HasValue || !identitySyZak.HasValue) return;
			// Collects the comma-separated assignments. The leading-comma test in each block
			// relies on it starting empty, so the first assignment has no ", " before it.
			StringBuilder updatelist = new StringBuilder();
			// Every column block has the same four steps: convert the property to its database
			// form, register it under the column's own name, append the assignment, and mirror the
			// same converted object into the view. Adding a column means copying all four steps
			// with matching names.
			if (isDirty_Rok)
			{
				// Rok and SyZak are cast to int before boxing, so the parameter carries an int.
				// That agrees with range_Rok and range_SyZak, whose bounds are the 32-bit int
				// limits.
				object d = (int)Rok;
				engine.AddKnown("Rok", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("Rok=@Rok");
				// The view gets the converted object, not the raw property, so it shows what the
				// database will store. It is written before Execute runs, so if the statement
				// fails the view already holds the new value.
				if (dataRowView != null) dataRowView["Rok"] = d;
			}
			if (isDirty_SyZak)
			{
				object d = (int)SyZak;
				engine.AddKnown("SyZak", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("SyZak=@SyZak");
				if (dataRowView != null) dataRowView["SyZak"] = d;
			}
			if (isDirty_NaZak)
			{
				// String columns go through Storage.StringToDbString before being bound and
				// mirrored. The same converted object goes to both the parameter and the view, so
				// the two cannot differ.
				object d = Storage.StringToDbString(NaZak);
				engine.AddKnown("NaZak", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("NaZak=@NaZak");
				if (dataRowView != null) dataRowView["NaZak"] = d;
			}
			if (isDirty_AdZakUlica)
			{
				object d = Storage.StringToDbString(AdZakUlica);
				engine.AddKnown("AdZakUlica", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("AdZakUlica=@AdZakUlica");
				if (dataRowView != null) dataRowView["AdZakUlica"] = d;
			}
			if (isDirty_IlMag)
			{
				// IlMag is cast to int like the key columns, matching range_IlMag.
				object d = (int)IlMag;
				engine.AddKnown("IlMag", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("IlMag=@IlMag");
				if (dataRowView != null) dataRowView["IlMag"] = d;
			}
			// The monthly columns follow a fixed pattern of prefix plus two-digit month, 01 to 12,
			// for each series: WMilaro, WRoz, WZak, WSprz, WZuz and WSprS. Adding a series means
			// repeating all twelve blocks, each with its own dirty flag, parameter and view
			// column.
			if (isDirty_WMilaro01)
			{
				// The monthly values are bound as they are, with no cast or Storage conversion, so
				// the parameter type is whatever the property's type is.
				object d = WMilaro01;
				engine.AddKnown("WMilaro01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro01=@WMilaro01");
				if (dataRowView != null) dataRowView["WMilaro01"] = d;
			}
			if (isDirty_WMilaro02)
			{
				object d = WMilaro02;
				engine.AddKnown("WMilaro02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro02=@WMilaro02");
				if (dataRowView != null) dataRowView["WMilaro02"] = d;
			}
			if (isDirty_WMilaro03)
			{
				object d = WMilaro03;
				engine.AddKnown("WMilaro03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro03=@WMilaro03");
				if (dataRowView != null) dataRowView["WMilaro03"] = d;
			}
			if (isDirty_WMilaro04)
			{
				object d = WMilaro04;
				engine.AddKnown("WMilaro04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro04=@WMilaro04");
				if (dataRowView != null) dataRowView["WMilaro04"] = d;
			}
			if (isDirty_WMilaro05)
			{
				object d = WMilaro05;
				engine.AddKnown("WMilaro05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro05=@WMilaro05");
				if (dataRowView != null) dataRowView["WMilaro05"] = d;
			}
			if (isDirty_WMilaro06)
			{
				object d = WMilaro06;
				engine.AddKnown("WMilaro06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro06=@WMilaro06");
				if (dataRowView != null) dataRowView["WMilaro06"] = d;
			}
			if (isDirty_WMilaro07)
			{
				object d = WMilaro07;
				engine.AddKnown("WMilaro07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro07=@WMilaro07");
				if (dataRowView != null) dataRowView["WMilaro07"] = d;
			}
			if (isDirty_WMilaro08)
			{
				object d = WMilaro08;
				engine.AddKnown("WMilaro08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro08=@WMilaro08");
				if (dataRowView != null) dataRowView["WMilaro08"] = d;
			}
			if (isDirty_WMilaro09)
			{
				object d = WMilaro09;
				engine.AddKnown("WMilaro09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro09=@WMilaro09");
				if (dataRowView != null) dataRowView["WMilaro09"] = d;
			}
			if (isDirty_WMilaro10)
			{
				object d = WMilaro10;
				engine.AddKnown("WMilaro10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro10=@WMilaro10");
				if (dataRowView != null) dataRowView["WMilaro10"] = d;
			}
			if (isDirty_WMilaro11)
			{
				object d = WMilaro11;
				engine.AddKnown("WMilaro11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro11=@WMilaro11");
				if (dataRowView != null) dataRowView["WMilaro11"] = d;
			}
			if (isDirty_WMilaro12)
			{
				object d = WMilaro12;
				engine.AddKnown("WMilaro12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WMilaro12=@WMilaro12");
				if (dataRowView != null) dataRowView["WMilaro12"] = d;
			}
			// From here the WRoz, WZak, WSprz and WZuz series repeat the same twelve-month block.
			// Each month has its own flag, so editing one month sends only that month.
			if (isDirty_WRoz01)
			{
				object d = WRoz01;
				engine.AddKnown("WRoz01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz01=@WRoz01");
				if (dataRowView != null) dataRowView["WRoz01"] = d;
			}
			if (isDirty_WRoz02)
			{
				object d = WRoz02;
				engine.AddKnown("WRoz02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz02=@WRoz02");
				if (dataRowView != null) dataRowView["WRoz02"] = d;
			}
			if (isDirty_WRoz03)
			{
				object d = WRoz03;
				engine.AddKnown("WRoz03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz03=@WRoz03");
				if (dataRowView != null) dataRowView["WRoz03"] = d;
			}
			if (isDirty_WRoz04)
			{
				object d = WRoz04;
				engine.AddKnown("WRoz04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz04=@WRoz04");
				if (dataRowView != null) dataRowView["WRoz04"] = d;
			}
			if (isDirty_WRoz05)
			{
				object d = WRoz05;
				engine.AddKnown("WRoz05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz05=@WRoz05");
				if (dataRowView != null) dataRowView["WRoz05"] = d;
			}
			if (isDirty_WRoz06)
			{
				object d = WRoz06;
				engine.AddKnown("WRoz06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz06=@WRoz06");
				if (dataRowView != null) dataRowView["WRoz06"] = d;
			}
			if (isDirty_WRoz07)
			{
				object d = WRoz07;
				engine.AddKnown("WRoz07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz07=@WRoz07");
				if (dataRowView != null) dataRowView["WRoz07"] = d;
			}
			if (isDirty_WRoz08)
			{
				object d = WRoz08;
				engine.AddKnown("WRoz08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz08=@WRoz08");
				if (dataRowView != null) dataRowView["WRoz08"] = d;
			}
			if (isDirty_WRoz09)
			{
				object d = WRoz09;
				engine.AddKnown("WRoz09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz09=@WRoz09");
				if (dataRowView != null) dataRowView["WRoz09"] = d;
			}
			if (isDirty_WRoz10)
			{
				object d = WRoz10;
				engine.AddKnown("WRoz10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz10=@WRoz10");
				if (dataRowView != null) dataRowView["WRoz10"] = d;
			}
			if (isDirty_WRoz11)
			{
				object d = WRoz11;
				engine.AddKnown("WRoz11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz11=@WRoz11");
				if (dataRowView != null) dataRowView["WRoz11"] = d;
			}
			if (isDirty_WRoz12)
			{
				object d = WRoz12;
				engine.AddKnown("WRoz12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WRoz12=@WRoz12");
				if (dataRowView != null) dataRowView["WRoz12"] = d;
			}
			if (isDirty_WZak01)
			{
				object d = WZak01;
				engine.AddKnown("WZak01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak01=@WZak01");
				if (dataRowView != null) dataRowView["WZak01"] = d;
			}
			if (isDirty_WZak02)
			{
				object d = WZak02;
				engine.AddKnown("WZak02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak02=@WZak02");
				if (dataRowView != null) dataRowView["WZak02"] = d;
			}
			if (isDirty_WZak03)
			{
				object d = WZak03;
				engine.AddKnown("WZak03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak03=@WZak03");
				if (dataRowView != null) dataRowView["WZak03"] = d;
			}
			if (isDirty_WZak04)
			{
				object d = WZak04;
				engine.AddKnown("WZak04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak04=@WZak04");
				if (dataRowView != null) dataRowView["WZak04"] = d;
			}
			if (isDirty_WZak05)
			{
				object d = WZak05;
				engine.AddKnown("WZak05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak05=@WZak05");
				if (dataRowView != null) dataRowView["WZak05"] = d;
			}
			if (isDirty_WZak06)
			{
				object d = WZak06;
				engine.AddKnown("WZak06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak06=@WZak06");
				if (dataRowView != null) dataRowView["WZak06"] = d;
			}
			if (isDirty_WZak07)
			{
				object d = WZak07;
				engine.AddKnown("WZak07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak07=@WZak07");
				if (dataRowView != null) dataRowView["WZak07"] = d;
			}
			if (isDirty_WZak08)
			{
				object d = WZak08;
				engine.AddKnown("WZak08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak08=@WZak08");
				if (dataRowView != null) dataRowView["WZak08"] = d;
			}
			if (isDirty_WZak09)
			{
				object d = WZak09;
				engine.AddKnown("WZak09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak09=@WZak09");
				if (dataRowView != null) dataRowView["WZak09"] = d;
			}
			if (isDirty_WZak10)
			{
				object d = WZak10;
				engine.AddKnown("WZak10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak10=@WZak10");
				if (dataRowView != null) dataRowView["WZak10"] = d;
			}
			if (isDirty_WZak11)
			{
				object d = WZak11;
				engine.AddKnown("WZak11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak11=@WZak11");
				if (dataRowView != null) dataRowView["WZak11"] = d;
			}
			if (isDirty_WZak12)
			{
				object d = WZak12;
				engine.AddKnown("WZak12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZak12=@WZak12");
				if (dataRowView != null) dataRowView["WZak12"] = d;
			}
			if (isDirty_WSprz01)
			{
				object d = WSprz01;
				engine.AddKnown("WSprz01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz01=@WSprz01");
				if (dataRowView != null) dataRowView["WSprz01"] = d;
			}
			if (isDirty_WSprz02)
			{
				object d = WSprz02;
				engine.AddKnown("WSprz02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz02=@WSprz02");
				if (dataRowView != null) dataRowView["WSprz02"] = d;
			}
			if (isDirty_WSprz03)
			{
				object d = WSprz03;
				engine.AddKnown("WSprz03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz03=@WSprz03");
				if (dataRowView != null) dataRowView["WSprz03"] = d;
			}
			if (isDirty_WSprz04)
			{
				object d = WSprz04;
				engine.AddKnown("WSprz04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz04=@WSprz04");
				if (dataRowView != null) dataRowView["WSprz04"] = d;
			}
			if (isDirty_WSprz05)
			{
				object d = WSprz05;
				engine.AddKnown("WSprz05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz05=@WSprz05");
				if (dataRowView != null) dataRowView["WSprz05"] = d;
			}
			if (isDirty_WSprz06)
			{
				object d = WSprz06;
				engine.AddKnown("WSprz06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz06=@WSprz06");
				if (dataRowView != null) dataRowView["WSprz06"] = d;
			}
			if (isDirty_WSprz07)
			{
				object d = WSprz07;
				engine.AddKnown("WSprz07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz07=@WSprz07");
				if (dataRowView != null) dataRowView["WSprz07"] = d;
			}
			if (isDirty_WSprz08)
			{
				object d = WSprz08;
				engine.AddKnown("WSprz08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz08=@WSprz08");
				if (dataRowView != null) dataRowView["WSprz08"] = d;
			}
			if (isDirty_WSprz09)
			{
				object d = WSprz09;
				engine.AddKnown("WSprz09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz09=@WSprz09");
				if (dataRowView != null) dataRowView["WSprz09"] = d;
			}
			if (isDirty_WSprz10)
			{
				object d = WSprz10;
				engine.AddKnown("WSprz10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz10=@WSprz10");
				if (dataRowView != null) dataRowView["WSprz10"] = d;
			}
			if (isDirty_WSprz11)
			{
				object d = WSprz11;
				engine.AddKnown("WSprz11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz11=@WSprz11");
				if (dataRowView != null) dataRowView["WSprz11"] = d;
			}
			if (isDirty_WSprz12)
			{
				object d = WSprz12;
				engine.AddKnown("WSprz12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprz12=@WSprz12");
				if (dataRowView != null) dataRowView["WSprz12"] = d;
			}
			if (isDirty_WZuz01)
			{
				object d = WZuz01;
				engine.AddKnown("WZuz01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz01=@WZuz01");
				if (dataRowView != null) dataRowView["WZuz01"] = d;
			}
			if (isDirty_WZuz02)
			{
				object d = WZuz02;
				engine.AddKnown("WZuz02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz02=@WZuz02");
				if (dataRowView != null) dataRowView["WZuz02"] = d;
			}
			if (isDirty_WZuz03)
			{
				object d = WZuz03;
				engine.AddKnown("WZuz03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz03=@WZuz03");
				if (dataRowView != null) dataRowView["WZuz03"] = d;
			}
			if (isDirty_WZuz04)
			{
				object d = WZuz04;
				engine.AddKnown("WZuz04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz04=@WZuz04");
				if (dataRowView != null) dataRowView["WZuz04"] = d;
			}
			if (isDirty_WZuz05)
			{
				object d = WZuz05;
				engine.AddKnown("WZuz05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz05=@WZuz05");
				if (dataRowView != null) dataRowView["WZuz05"] = d;
			}
			if (isDirty_WZuz06)
			{
				object d = WZuz06;
				engine.AddKnown("WZuz06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz06=@WZuz06");
				if (dataRowView != null) dataRowView["WZuz06"] = d;
			}
			if (isDirty_WZuz07)
			{
				object d = WZuz07;
				engine.AddKnown("WZuz07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz07=@WZuz07");
				if (dataRowView != null) dataRowView["WZuz07"] = d;
			}
			if (isDirty_WZuz08)
			{
				object d = WZuz08;
				engine.AddKnown("WZuz08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz08=@WZuz08");
				if (dataRowView != null) dataRowView["WZuz08"] = d;
			}
			if (isDirty_WZuz09)
			{
				object d = WZuz09;
				engine.AddKnown("WZuz09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz09=@WZuz09");
				if (dataRowView != null) dataRowView["WZuz09"] = d;
			}
			if (isDirty_WZuz10)
			{
				object d = WZuz10;
				engine.AddKnown("WZuz10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz10=@WZuz10");
				if (dataRowView != null) dataRowView["WZuz10"] = d;
			}
			if (isDirty_WZuz11)
			{
				object d = WZuz11;
				engine.AddKnown("WZuz11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz11=@WZuz11");
				if (dataRowView != null) dataRowView["WZuz11"] = d;
			}
			if (isDirty_WZuz12)
			{
				object d = WZuz12;
				engine.AddKnown("WZuz12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WZuz12=@WZuz12");
				if (dataRowView != null) dataRowView["WZuz12"] = d;
			}
			// WBORRUB, WBORR and WBZOO are single columns with no monthly suffix. They sit between
			// the WZuz and WSprS series, and their place only affects the order of the SET text.
			if (isDirty_WBORRUB)
			{
				object d = WBORRUB;
				engine.AddKnown("WBORRUB", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WBORRUB=@WBORRUB");
				if (dataRowView != null) dataRowView["WBORRUB"] = d;
			}
			if (isDirty_WBORR)
			{
				object d = WBORR;
				engine.AddKnown("WBORR", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WBORR=@WBORR");
				if (dataRowView != null) dataRowView["WBORR"] = d;
			}
			if (isDirty_WBZOO)
			{
				object d = WBZOO;
				engine.AddKnown("WBZOO", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WBZOO=@WBZOO");
				if (dataRowView != null) dataRowView["WBZOO"] = d;
			}
			// The WSprS series follows the same twelve-month pattern as the earlier series, from
			// 01 to 12.
			if (isDirty_WSprS01)
			{
				object d = WSprS01;
				engine.AddKnown("WSprS01", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS01=@WSprS01");
				if (dataRowView != null) dataRowView["WSprS01"] = d;
			}
			if (isDirty_WSprS02)
			{
				object d = WSprS02;
				engine.AddKnown("WSprS02", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS02=@WSprS02");
				if (dataRowView != null) dataRowView["WSprS02"] = d;
			}
			if (isDirty_WSprS03)
			{
				object d = WSprS03;
				engine.AddKnown("WSprS03", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS03=@WSprS03");
				if (dataRowView != null) dataRowView["WSprS03"] = d;
			}
			if (isDirty_WSprS04)
			{
				object d = WSprS04;
				engine.AddKnown("WSprS04", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS04=@WSprS04");
				if (dataRowView != null) dataRowView["WSprS04"] = d;
			}
			if (isDirty_WSprS05)
			{
				object d = WSprS05;
				engine.AddKnown("WSprS05", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS05=@WSprS05");
				if (dataRowView != null) dataRowView["WSprS05"] = d;
			}
			if (isDirty_WSprS06)
			{
				object d = WSprS06;
				engine.AddKnown("WSprS06", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS06=@WSprS06");
				if (dataRowView != null) dataRowView["WSprS06"] = d;
			}
			if (isDirty_WSprS07)
			{
				object d = WSprS07;
				engine.AddKnown("WSprS07", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS07=@WSprS07");
				if (dataRowView != null) dataRowView["WSprS07"] = d;
			}
			if (isDirty_WSprS08)
			{
				object d = WSprS08;
				engine.AddKnown("WSprS08", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS08=@WSprS08");
				if (dataRowView != null) dataRowView["WSprS08"] = d;
			}
			if (isDirty_WSprS09)
			{
				object d = WSprS09;
				engine.AddKnown("WSprS09", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS09=@WSprS09");
				if (dataRowView != null) dataRowView["WSprS09"] = d;
			}
			if (isDirty_WSprS10)
			{
				object d = WSprS10;
				engine.AddKnown("WSprS10", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS10=@WSprS10");
				if (dataRowView != null) dataRowView["WSprS10"] = d;
			}
			if (isDirty_WSprS11)
			{
				object d = WSprS11;
				engine.AddKnown("WSprS11", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS11=@WSprS11");
				if (dataRowView != null) dataRowView["WSprS11"] = d;
			}
			if (isDirty_WSprS12)
			{
				object d = WSprS12;
				engine.AddKnown("WSprS12", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("WSprS12=@WSprS12");
				if (dataRowView != null) dataRowView["WSprS12"] = d;
			}
			// The remaining text columns, GrZak through Oper, use the same string conversion as
			// NaZak.
			if (isDirty_GrZak)
			{
				object d = Storage.StringToDbString(GrZak);
				engine.AddKnown("GrZak", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("GrZak=@GrZak");
				if (dataRowView != null) dataRowView["GrZak"] = d;
			}
			if (isDirty_KodPoczt)
			{
				object d = Storage.StringToDbString(KodPoczt);
				engine.AddKnown("KodPoczt", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("KodPoczt=@KodPoczt");
				if (dataRowView != null) dataRowView["KodPoczt"] = d;
			}
			if (isDirty_Poczta)
			{
				object d = Storage.StringToDbString(Poczta);
				engine.AddKnown("Poczta", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("Poczta=@Poczta");
				if (dataRowView != null) dataRowView["Poczta"] = d;
			}
			if (isDirty_Miasto)
			{
				object d = Storage.StringToDbString(Miasto);
				engine.AddKnown("Miasto", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("Miasto=@Miasto");
				if (dataRowView != null) dataRowView["Miasto"] = d;
			}
			if (isDirty_Oper)
			{
				object d = Storage.StringToDbString(Oper);
				engine.AddKnown("Oper", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("Oper=@Oper");
				if (dataRowView != null) dataRowView["Oper"] = d;
			}
			if (isDirty_DataCzas)
			{
				// DataCzas is the only date column. It goes through Storage.DateToDbDate, and the
				// converted object is what reaches both the parameter and the view.
				object d = Storage.DateToDbDate(DataCzas);
				engine.AddKnown("DataCzas", d);
				if (updatelist.Length > 0) updatelist.Append(", ");
				updatelist.Append("DataCzas=@DataCzas");
				if (dataRowView != null) dataRowView["DataCzas"] = d;
			}
			// When no flag is set, no SQL runs and UpdateIdentity is not called. The engine is
			// simply dropped, so calling Update on an unchanged row costs no round trip.
			if (updatelist.Length > 0)
			{
				// The key parameters use Key-prefixed names so they cannot clash with @Rok and
				// @SyZak in the SET list. The WHERE clause matches the stored identity, not the
				// edited properties. For example, with identityRok at 5 and Rok changed to 6, the
				// statement sets Rok=6 on the row where Rok is 5.
				engine.AddKnown("KeyRok", (int)identityRok.Value);
				engine.AddKnown("KeySyZak", (int)identitySyZak.Value);
				// Only fixed column names and SQLSafeSourceName are joined into the SQL text.
				// Every value, including the key, travels as a named parameter.
				engine.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+updatelist+" WHERE Rok=@KeyRok AND SyZak=@KeySyZak");
				// The dirty flags are not reset here, so a second call sends the same changes
				// again. The identity takes the key just written, so after a key change the row is
				// looked up by the new one.
				engine.Execute();
				// UpdateIdentity runs only after Execute returns. If Execute throws, the stored
				// key stays at its old value, and a later Update still targets the old row.
				UpdateIdentity();
			}
		}
		
		#endregion
		#region Support for Deletion

		/// <summary>
		/// Removes the row addressed by the stored identity, not by the current Rok and SyZak
		/// properties. Unsaved edits to those two properties therefore do not change which row is
		/// deleted. The dirty flags and dataRowView are left as they are.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine engine = new DataEngine(databaseName);
			// There is no HasValue check here. Reading .Value on an empty Nullable throws
			// InvalidOperationException, so Delete requires a stored key before it is called.
			engine.AddKnown("KeyRok", (int)identityRok.Value);
			engine.AddKnown("KeySyZak", (int)identitySyZak.Value);
			// The WHERE clause has the same form as in Update, so both methods address exactly the
			// same row for a given identity.
			engine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyZak=@KeySyZak");
			engine.Execute();
		}

		#endregion
		#region Field ranges and formats

		/// <summary>
		/// Each range array holds one string whose bounds are int.MinValue and int.MaxValue, joined
		/// by a hyphen. The minus sign of the lower bound sits right next to it in the text.
		/// </summary>
		public string[] range_Rok = { "-2147483648-2147483647" };
		
		public string[] range_SyZak = { "-2147483648-2147483647" };

		/// <summary>
		/// Format for NaZak: an empty first argument and a mask of thirty X characters, which
		/// matches the X 30 note. The other text fields below differ only in mask length.
		/// </summary>
		public string field_NaZak = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"); /* X 30 */ 

		public string field_AdZakUlica = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"); /* X 30 */ 
		
		/// <summary>
		/// IlMag uses the same full 32-bit int range as the key columns, matching its int cast in
		/// Update.
		/// </summary>
		public string[] range_IlMag = { "-2147483648-2147483647" };

		/// <summary>
		/// GrZak and KodPoczt both use a six-character mask.
		/// </summary>
		public string field_GrZak = Language.ZeroStr("", "XXXXXX"); /* X 6 */ 

		public string field_KodPoczt = Language.ZeroStr("", "XXXXXX"); /* X 6 */ 

		/// <summary>
		/// Poczta and Miasto both use a twenty-character mask.
		/// </summary>
		public string field_Poczta = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX"); /* X 20 */ 

		public string field_Miasto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX"); /* X 20 */ 

		/// <summary>
		/// Oper is the only format whose first argument is not empty; it passes "AMOR" with a
		/// ten-character mask.
		/// </summary>
		public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX"); /* X 10 */
		
		/// <summary>
		/// The date field's format starts at Dates.InitialDate, not at a mask string.
		/// </summary>
		public DateTime field_DataCzas = Dates.InitialDate;
		
		#endregion
		#region Source

		/// <summary>
		/// The name handed to every DataEngine this class creates. It is static, so changing it
		/// affects every instance and any later Update or Delete call.
		/// </summary>
		private static string databaseName = "FKSQL";
		/// <summary>
		/// The table name kept as a static string, shared by all instances.
		/// </summary>
		private static string origSourceName = "AMSZakl";
		/// <summary>
		/// A static list shared by every instance of the class, not one per row. Anything added to
		/// it stays visible across instances.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		#endregion
	}
}
