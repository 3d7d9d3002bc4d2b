/*
 * Walks the DefPrzegl rows that match the parent's base and operator values, have a column number
 * of at least 1 and have the summary flag set. For each such row it loads six linked
 * ROB_Sumy_wydruku records, each keyed by that row's column number and a fixed one-letter code: K,
 * P, G, S, Z or O. When a linked record is not found, the matching buffer is cleared and preset
 * with those two key values instead. Run creates the execution control, attaches a change handler
 * to NrKolumny, opens every data source through InitDatabase, and then calls RowLoadData with row
 * numbers 0, 1, 2 and so on until it returns false. Depending on the current mode, each pass
 * inserts, updates or deletes the DefPrzegl row and writes the six links. DataInitialize detaches
 * the change handler while it reads a row and attaches it again before it returns.
 */
using System;

namespace ZenteNor.Wydruk_EVRAZO
{
#line 1 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Holds one DefPrzegl record buffer and six ROB_Sumy_wydruku buffers. Each buffer has its own
/// DataEngine, and the only thing that tells the six links apart is the code letter used in their
/// queries.
/// </summary>
public class Tworz_sumy
{

/// <summary>
/// Created only in Run. InitDatabase, RowLoadData and DataInitialize all read it, so they need Run
/// to have set it first.
/// </summary>
public KMPRuntime.Flow.ExecutionControl executionControl;

/// <summary>
/// Rebuilt by RegisterFields in both constructors. Every registered field of the seven table
/// buffers is attached to it.
/// </summary>
public KMPRuntime.Lang.FieldStack reflect;
#line 27 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
//%ATR FIELD -Parent,
#line 27 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
[KMPRuntime.Attribute.ParentProgram(false, true)]
#line 27 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
public 
#line 27 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
Selekcja
#line 27 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 parent;

/// <summary>
/// Set by InitDatabase from tableDefPrzegl.GetSource(). It can be null, and every reader checks for
/// that. Its rows are indexed from 0 by the RowNumber that Run passes in.
/// </summary>
public KMPRuntime.Database.DataEngine DataSourcetableDefPrzegl;
/// <summary>
/// This and the five link sources below stay null until InitDatabase runs. Each use is guarded by a
/// null check, so the matching link buffer is simply left unchanged while its source is absent.
/// </summary>
private KMPRuntime.Database.DataEngine DataSource5tableROB_Sumy_wydruku;
private KMPRuntime.Database.DataEngine DataSource10tableROB_Sumy_wydruku;
private KMPRuntime.Database.DataEngine DataSource15tableROB_Sumy_wydruku;
private KMPRuntime.Database.DataEngine DataSource20tableROB_Sumy_wydruku;
private KMPRuntime.Database.DataEngine DataSource25tableROB_Sumy_wydruku;
private KMPRuntime.Database.DataEngine DataSource30tableROB_Sumy_wydruku;

#line 29 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Buffer for the current DefPrzegl row. Its NrKolumny.Nr_kolejny value is copied into NrSumy for
/// all six link queries.
/// </summary>
public 
#line 29 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableDefPrzegl
#line 29 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableDefPrzegl = new RalsaDex.TableDefPrzegl();

#line 30 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "K". It is paired with DataSource5tableROB_Sumy_wydruku.
/// </summary>
public 
#line 30 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 30 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink5 = new RalsaDex.TableROB_Sumy_wydruku();

#line 31 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "P". It is paired with DataSource10tableROB_Sumy_wydruku.
/// </summary>
public 
#line 31 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 31 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink10 = new RalsaDex.TableROB_Sumy_wydruku();

#line 32 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "G". It is paired with DataSource15tableROB_Sumy_wydruku.
/// </summary>
public 
#line 32 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 32 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink15 = new RalsaDex.TableROB_Sumy_wydruku();

#line 33 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "S". It is paired with DataSource20tableROB_Sumy_wydruku.
/// </summary>
public 
#line 33 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 33 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink20 = new RalsaDex.TableROB_Sumy_wydruku();

#line 34 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "Z". It is paired with DataSource25tableROB_Sumy_wydruku.
/// </summary>
public 
#line 34 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 34 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink25 = new RalsaDex.TableROB_Sumy_wydruku();

#line 35 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
/// <summary>
/// Link buffer for code "O". It is paired with DataSource30tableROB_Sumy_wydruku.
/// </summary>
public 
#line 35 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
RalsaDex.TableROB_Sumy_wydruku
#line 35 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
 tableROB_Sumy_wydrukuLink30 = new RalsaDex.TableROB_Sumy_wydruku();



#line 39 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Leaves parent unset. InitDatabase reads parent.parent, so an instance built this way needs
	/// parent assigned before Run is called.
	/// </summary>
	public Tworz_sumy()
#line 39 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{

	
	// Field registration happens at construction, before Run or InitDatabase, so reflect is ready
	// as soon as the object exists.
	RegisterFields();
	}


#line 44 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Used by Provide. It stores the parent that InitDatabase later reads for the BAZA and Symbol
	/// filter values.
	/// </summary>
	public Tworz_sumy(Selekcja parentControl)
#line 44 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	
	// Assigned before RegisterFields, although RegisterFields itself does not read it.
	parent = parentControl;
	
	RegisterFields();
	}

#line 49 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

    /// <summary>
    /// Runs when tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny fires. It re-queries all six
    /// links, so that they follow the new column number while the handler is attached.
    /// </summary>
    private void Update_NrKolumnyTableDefPrzegl(object sender, EventArgs e)
#line 49 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

    {
    
    // Loads in the order K, P, G, S, Z, O, the same order DataInitialize uses inline.
    LoadTableRow5tableROB_Sumy_wydruku();
    LoadTableRow10tableROB_Sumy_wydruku();
    LoadTableRow15tableROB_Sumy_wydruku();
    LoadTableRow20tableROB_Sumy_wydruku();
    LoadTableRow25tableROB_Sumy_wydruku();
    LoadTableRow30tableROB_Sumy_wydruku();
    }

#line 58 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Works in two phases. First it rebinds the query parameters to the current column number and
	/// code "K" and re-runs the source. Then it copies the first result row into the buffer, or
	/// presets the buffer's keys when there is no result.
	/// </summary>
	private void LoadTableRow5tableROB_Sumy_wydruku()
#line 58 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource5tableROB_Sumy_wydruku != null)
#line 61 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 61 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Min and Max get the same value, which asks for an exact match. The where filter set in
	// InitDatabase only names @NrSumyMin and @ZnakOnChangeMin.
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	// Re-runs the query with the parameters just bound. HasRow and ReadRow below would otherwise
	// see the results of the previous binding.
	DataSource5tableROB_Sumy_wydruku.ReinitSource();
	}
#line 66 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Checked a second time because the read phase is a separate block from the parameter phase.
	if (DataSource5tableROB_Sumy_wydruku != null)
#line 67 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	// Only row 0 is read. If several records share this NrSumy and code, the first one under the
	// key-1 order chosen in InitDatabase wins.
	if (DataSource5tableROB_Sumy_wydruku.HasRow(0))
	{
	    // Identity, NrSumy and ZnakOnChange are all copied from the same row view, so the buffer
	    // reflects one stored record.
	    var RowView = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink5.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink5.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    // The identity is reset before the keys are preset, so the buffer does not keep an
	    // identity read for an earlier row.
	    tableROB_Sumy_wydrukuLink5.ResetIdentity();
	
	    // For example, if the current DefPrzegl column number is 3, the empty buffer gets NrSumy 3
	    // and ZnakOnChange "K", the same values the query just searched for.
	    tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    tableROB_Sumy_wydrukuLink5.ZnakOnChange = "K";
	}
	}
	}

#line 89 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Same two-phase load as LoadTableRow5tableROB_Sumy_wydruku, but with code "P", its own source
	/// and its own buffer.
	/// </summary>
	private void LoadTableRow10tableROB_Sumy_wydruku()
#line 89 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource10tableROB_Sumy_wydruku != null)
#line 92 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 92 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	// Only the code letter differs from the other five loaders. Changing it here also requires
	// changing the preset below and the inline copies in DataInitialize.
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.ReinitSource();
	}
#line 97 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource10tableROB_Sumy_wydruku != null)
#line 98 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	if (DataSource10tableROB_Sumy_wydruku.HasRow(0))
	{
	    var RowView = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink10.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink10.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    tableROB_Sumy_wydrukuLink10.ResetIdentity();
	
	    tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    // When no record is found, the code letter set here must match the one used in the query
	    // above.
	    tableROB_Sumy_wydrukuLink10.ZnakOnChange = "P";
	}
	}
	}

#line 119 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Same two-phase load, with code "G".
	/// </summary>
	private void LoadTableRow15tableROB_Sumy_wydruku()
#line 119 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource15tableROB_Sumy_wydruku != null)
#line 122 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 122 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.ReinitSource();
	}
#line 127 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource15tableROB_Sumy_wydruku != null)
#line 128 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	if (DataSource15tableROB_Sumy_wydruku.HasRow(0))
	{
	    var RowView = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink15.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink15.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    tableROB_Sumy_wydrukuLink15.ResetIdentity();
	
	    tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    // This preset matches the "G" query above, so a later Write uses the same key that was
	    // searched for.
	    tableROB_Sumy_wydrukuLink15.ZnakOnChange = "G";
	}
	}
	}

#line 149 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Same two-phase load, with code "S".
	/// </summary>
	private void LoadTableRow20tableROB_Sumy_wydruku()
#line 149 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource20tableROB_Sumy_wydruku != null)
#line 152 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 152 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.ReinitSource();
	}
#line 157 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource20tableROB_Sumy_wydruku != null)
#line 158 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	if (DataSource20tableROB_Sumy_wydruku.HasRow(0))
	{
	    var RowView = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink20.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink20.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    tableROB_Sumy_wydrukuLink20.ResetIdentity();
	
	    tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    // This preset matches the "S" query above.
	    tableROB_Sumy_wydrukuLink20.ZnakOnChange = "S";
	}
	}
	}

#line 179 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Same two-phase load, with code "Z".
	/// </summary>
	private void LoadTableRow25tableROB_Sumy_wydruku()
#line 179 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource25tableROB_Sumy_wydruku != null)
#line 182 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 182 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.ReinitSource();
	}
#line 187 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource25tableROB_Sumy_wydruku != null)
#line 188 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	if (DataSource25tableROB_Sumy_wydruku.HasRow(0))
	{
	    var RowView = DataSource25tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink25.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink25.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    tableROB_Sumy_wydrukuLink25.ResetIdentity();
	
	    tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    // This preset matches the "Z" query above.
	    tableROB_Sumy_wydrukuLink25.ZnakOnChange = "Z";
	}
	}
	}

#line 209 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Same two-phase load, with code "O". It is the last of the six.
	/// </summary>
	private void LoadTableRow30tableROB_Sumy_wydruku()
#line 209 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	if (DataSource30tableROB_Sumy_wydruku != null)
#line 212 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 212 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.ReinitSource();
	}
#line 217 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource30tableROB_Sumy_wydruku != null)
#line 218 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
	
	if (DataSource30tableROB_Sumy_wydruku.HasRow(0))
	{
	    var RowView = DataSource30tableROB_Sumy_wydruku.ReadRow(0);
	    tableROB_Sumy_wydrukuLink30.ReadIdentity(RowView);
	    tableROB_Sumy_wydrukuLink30.ReadNrSumy(RowView);
	    tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(RowView);
	
	}
	else
	{
	    tableROB_Sumy_wydrukuLink30.ResetIdentity();
	
	    tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	    // This preset matches the "O" query above.
	    tableROB_Sumy_wydrukuLink30.ZnakOnChange = "O";
	}
	}
	}

#line 239 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Attaches Update_NrKolumnyTableDefPrzegl to the column-number update event. It is called once
	/// in Run and again at both exits of DataInitialize.
	/// </summary>
	private void RegisterUpdateHandlers()
#line 239 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	
	// Uses +=, so every extra call without a matching -= adds one more subscription, and the six
	// links would then be reloaded once per subscription.
	tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += Update_NrKolumnyTableDefPrzegl;
	}

#line 244 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Detaches the handler. Both DataInitialize and Terminate call it.
	/// </summary>
	private void UnregisterUpdateHandlers()
#line 244 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	
	// Removing a handler that is not subscribed has no effect on a C# event, so calling this twice
	// in a row does no harm.
	tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= Update_NrKolumnyTableDefPrzegl;
	}

#line 249 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Registers four DefPrzegl fields and two fields from each of the six links, sixteen
	/// registrations in total, on a fresh FieldStack.
	/// </summary>
	private void RegisterFields()
#line 249 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	// Replaces any earlier stack, so reflect only ever reflects the latest call.
	reflect = new KMPRuntime.Lang.FieldStack(this, false);
	tableDefPrzegl.RegisterBAZA(reflect);
	tableDefPrzegl.RegisterSymbol(reflect);
	tableDefPrzegl.RegisterNrKolumny(reflect);
	tableDefPrzegl.RegisterPodsumowywac(reflect);
	tableROB_Sumy_wydrukuLink5.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink5.RegisterZnakOnChange(reflect);
	tableROB_Sumy_wydrukuLink10.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink10.RegisterZnakOnChange(reflect);
	tableROB_Sumy_wydrukuLink15.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink15.RegisterZnakOnChange(reflect);
	tableROB_Sumy_wydrukuLink20.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink20.RegisterZnakOnChange(reflect);
	tableROB_Sumy_wydrukuLink25.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink25.RegisterZnakOnChange(reflect);
	tableROB_Sumy_wydrukuLink30.RegisterNrSumy(reflect);
	tableROB_Sumy_wydrukuLink30.RegisterZnakOnChange(reflect);
	}

#line 268 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Called after every RowLoadData attempt, so the values just read are not treated as changes
	/// to be written.
	/// </summary>
	private void ResetDirty()
#line 268 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	// Resets all seven buffers, which matches the seven buffers that DataInitialize fills or
	// resets.
	tableDefPrzegl.ResetDirty();
	tableROB_Sumy_wydrukuLink5.ResetDirty();
	tableROB_Sumy_wydrukuLink10.ResetDirty();
	tableROB_Sumy_wydrukuLink15.ResetDirty();
	tableROB_Sumy_wydrukuLink20.ResetDirty();
	tableROB_Sumy_wydrukuLink25.ResetDirty();
	tableROB_Sumy_wydrukuLink30.ResetDirty();
	}

#line 278 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Factory that does nothing beyond calling the parent-taking constructor.
	/// </summary>
	public static
#line 278 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	 Tworz_sumy Provide(Selekcja parentControl)
#line 278 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	return new Tworz_sumy(parentControl);
	}

#line 285 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Opens the filtered DefPrzegl source and the six link sources. The link sources get no
	/// parameters here; DataInitialize and the LoadTableRow methods bind them for each row.
	/// </summary>
	private void InitDatabase()
#line 285 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	// Needs executionControl, which is why Run creates it before calling this method.
	executionControl.RestoreCurrentMode();
	tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
	tableDefPrzegl.CreateTable();
	// BAZA and Symbol can each be skipped when their Option flag equals 1. The column number must
	// be at least 1, and Podsumowywac must equal the bound value, which is true. For example, a
	// row with NrKolumny 0, or with Podsumowywac false, is never returned.
	tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
	// A custom sort on the execution control takes priority. Otherwise rows follow key 1, which
	// fixes which RowNumber maps to which DefPrzegl row.
	tableDefPrzegl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
	// Null is allowed here. DataInitialize then finds no row, so in non-create modes the row loop
	// ends at once.
	DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
	if (DataSourcetableDefPrzegl != null)
#line 291 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 291 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// BAZA and Symbol come from the grandparent's values and are added with AddOption. The filter
	// pairs them with the @BAZAMinOption and @SymbolMinOption tests.
	DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
	DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.PAR_Baza.SySlownik));
	DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
	DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.PAR_Ident_.Operator));
	// Only a lower bound is given for NrKolumny, matching the >= clause in the filter. A column
	// number of 1 or more qualifies.
	DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(new decimal(1)));
	// Podsumowywac is bound to true as both Min and Max. Only the Min value is named in the
	// filter.
	DataSourcetableDefPrzegl.AddQuery("PodsumowywacMin", tableDefPrzegl.PreparePodsumowywac(true));
	DataSourcetableDefPrzegl.AddQuery("PodsumowywacMax", tableDefPrzegl.PreparePodsumowywac(true));
	// InitSource is used here. Later re-runs of the link sources use ReinitSource after their
	// parameters are rebound.
	DataSourcetableDefPrzegl.InitSource();
	}
#line 300 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// All six link tables are set up the same way: two fields, the same two-parameter exact-match
	// filter, and key 1 order.
	tableROB_Sumy_wydrukuLink5.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink5.CreateTable();
	// The filter uses only the Min parameters, so each loader's Max values take no part in the
	// match.
	tableROB_Sumy_wydrukuLink5.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink5.SetOrder(tableROB_Sumy_wydrukuLink5.GetKey(1, true));
	// Until this assignment the loaders skip this link because the source is null.
	DataSource5tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink5.GetSource();
	tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink10.CreateTable();
	tableROB_Sumy_wydrukuLink10.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1, true));
	// The "P" link source, with the same setup as the others.
	DataSource10tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink10.GetSource();
	tableROB_Sumy_wydrukuLink15.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink15.CreateTable();
	tableROB_Sumy_wydrukuLink15.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink15.SetOrder(tableROB_Sumy_wydrukuLink15.GetKey(1, true));
	// The "G" link source.
	DataSource15tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink15.GetSource();
	tableROB_Sumy_wydrukuLink20.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink20.CreateTable();
	tableROB_Sumy_wydrukuLink20.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink20.SetOrder(tableROB_Sumy_wydrukuLink20.GetKey(1, true));
	// The "S" link source.
	DataSource20tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink20.GetSource();
	tableROB_Sumy_wydrukuLink25.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink25.CreateTable();
	tableROB_Sumy_wydrukuLink25.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink25.SetOrder(tableROB_Sumy_wydrukuLink25.GetKey(1, true));
	// The "Z" link source.
	DataSource25tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink25.GetSource();
	tableROB_Sumy_wydrukuLink30.SetFields("NrSumy,ZnakOnChange");
	tableROB_Sumy_wydrukuLink30.CreateTable();
	tableROB_Sumy_wydrukuLink30.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink30.SetOrder(tableROB_Sumy_wydrukuLink30.GetKey(1, true));
	// The "O" link source. It is opened last, so after this all six links can be queried.
	DataSource30tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink30.GetSource();
	}

#line 326 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Drives the whole pass: it sets up the execution control, opens the data sources, processes
	/// rows until RowLoadData returns false, then tears down.
	/// </summary>
	public virtual void Run()
#line 326 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
	
	// A new execution control is created on each call, so state from an earlier Run does not carry
	// over.
	executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
	// Attached before any row is read. DataInitialize later detaches it and attaches it again
	// around each read.
	RegisterUpdateHandlers();
	// Pushed onto the shared form stack for the length of the run, and removed after Terminate.
	KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
	// Must come after the execution control is created, because InitDatabase reads its mode and
	// sort settings.
	InitDatabase();
	
	// In non-create modes the loop stops at the first RowNumber that the DefPrzegl source does not
	// have. In create mode DataInitialize returns true every time, so the loop keeps going for as
	// long as the create mode stays set.
	for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
	{
	// The four mode checks are separate ifs, not else-ifs, so every branch whose flag is set runs
	// in the same pass.
	if (executionControl.IsCreateMode)
	{
	    // The DefPrzegl row is inserted before the links are written.
	    tableDefPrzegl.Insert();
	    tableROB_Sumy_wydrukuLink5.Write();
	    tableROB_Sumy_wydrukuLink10.Write();
	    tableROB_Sumy_wydrukuLink15.Write();
	    tableROB_Sumy_wydrukuLink20.Write();
	    tableROB_Sumy_wydrukuLink25.Write();
	    tableROB_Sumy_wydrukuLink30.Write();
	}
	// The current DefPrzegl buffer is updated, then all six links are written.
	if (executionControl.IsUpdateMode)
	{ 
	    tableDefPrzegl.Update();
	    tableROB_Sumy_wydrukuLink5.Write();
	    tableROB_Sumy_wydrukuLink10.Write();
	    tableROB_Sumy_wydrukuLink15.Write();
	    tableROB_Sumy_wydrukuLink20.Write();
	    tableROB_Sumy_wydrukuLink25.Write();
	    tableROB_Sumy_wydrukuLink30.Write();
	}
	// Select mode leaves DefPrzegl alone and only writes the six links, whether they were found or
	// preset.
	if (executionControl.IsSelectMode)
	{
	    tableROB_Sumy_wydrukuLink5.Write();
	    tableROB_Sumy_wydrukuLink10.Write();
	    tableROB_Sumy_wydrukuLink15.Write();
	    tableROB_Sumy_wydrukuLink20.Write();
	    tableROB_Sumy_wydrukuLink25.Write();
	    tableROB_Sumy_wydrukuLink30.Write();
	}
	// The DefPrzegl row is deleted, but the six links are still written afterwards.
	if (executionControl.IsDeleteMode)
	{
	    tableDefPrzegl.Delete();
	    tableROB_Sumy_wydrukuLink5.Write();
	    tableROB_Sumy_wydrukuLink10.Write();
	    tableROB_Sumy_wydrukuLink15.Write();
	    tableROB_Sumy_wydrukuLink20.Write();
	    tableROB_Sumy_wydrukuLink25.Write();
	    tableROB_Sumy_wydrukuLink30.Write();
	}
	
	// Runs once per processed row, after that row's writes.
	executionControl.ApplicationEvents();
	}
	// Detaches the update handler before the execution control is popped from the stack.
	Terminate();
	KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}

#line 391 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Only detaches the change handler. The data sources are left as they are.
	/// </summary>
	public virtual void Terminate()
#line 391 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
{
UnregisterUpdateHandlers();
}
#line 393 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Empty, so any closing behaviour has to come from an override.
	/// </summary>
	public virtual void CloseForm()
#line 393 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
{
}
#line 399 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Loads row RowNumber through DataInitialize, records it as the current row, and clears dirty
	/// flags. It returns DataInitialize's result, which decides whether Run keeps looping.
	/// </summary>
	public virtual 
#line 399 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	bool RowLoadData(int RowNumber)
#line 399 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
{
	// Keys are disabled for the duration of the load, and both branches below turn them back on.
	executionControl.DisableKeys = true;
	bool returnValue = DataInitialize(RowNumber);
	// Set even when the load fails, so a failed attempt still shows up as the current row number.
	executionControl.CurrentDataRow = RowNumber;
	// result is always false, so the branch below depends only on whether DataInitialize
	// succeeded.
	bool result = false; 
	if (returnValue && !result) 
#line 404 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 404 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Clears dirty flags after a successful read, so only later edits count as changes.
	ResetDirty();
	executionControl.DisableKeys = false;
	
	return true;
	}
#line 409 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	else 
#line 409 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 409 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// The failure branch also clears dirty flags and re-enables keys, so Run exits the loop with
	// both restored.
	ResetDirty();
	executionControl.DisableKeys = false;
	
	return false;
	}
	}

#line 415 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Fills the buffers for row RowNumber. Outside create mode it reads that DefPrzegl row and its
	/// six links, and returns false when the row is missing. In create mode it blanks DefPrzegl and
	/// looks up links for column 0.
	/// </summary>
	private bool DataInitialize(int RowNumber)
#line 415 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	{
#line 418 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// The handler is detached while tableDefPrzegl.NrKolumny is read or assigned below. The six
	// links are loaded inline instead, so the handler would only repeat that work.
	UnregisterUpdateHandlers();
#line 420 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// In create mode the branch is skipped and control goes to the blanking branch further down.
	if (!executionControl.IsCreateMode) 
#line 420 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 420 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// All seven identities are reset before reading, so nothing from the previous row remains if a
	// read below is skipped.
	tableDefPrzegl.ResetIdentity();
	tableROB_Sumy_wydrukuLink5.ResetIdentity();
	tableROB_Sumy_wydrukuLink10.ResetIdentity();
	tableROB_Sumy_wydrukuLink15.ResetIdentity();
	tableROB_Sumy_wydrukuLink20.ResetIdentity();
	tableROB_Sumy_wydrukuLink25.ResetIdentity();
	tableROB_Sumy_wydrukuLink30.ResetIdentity();
#line 427 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// A null source and a missing row are handled alike. The handler is attached again before
	// returning false, which ends Run's loop.
	if (DataSourcetableDefPrzegl == null || !DataSourcetableDefPrzegl.HasRow(RowNumber))
	{
	    RegisterUpdateHandlers();
	    return false;
	} 
	
	// RowNumber indexes the filtered and ordered DefPrzegl result. Row 0 is the first match.
	var RowViewtableDefPrzegl = DataSourcetableDefPrzegl.ReadRow(RowNumber);
	tableDefPrzegl.ReadIdentity(RowViewtableDefPrzegl);
	tableDefPrzegl.ReadBAZA(RowViewtableDefPrzegl);
	tableDefPrzegl.ReadSymbol(RowViewtableDefPrzegl);
	// Must be read before the link queries below, which copy this column number into NrSumy.
	tableDefPrzegl.ReadNrKolumny(RowViewtableDefPrzegl);
	tableDefPrzegl.ReadPodsumowywac(RowViewtableDefPrzegl);
#line 437 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Inline copy of the "K" loader. Any change to LoadTableRow5tableROB_Sumy_wydruku has to be
	// repeated here and in the create-mode branch.
	if (DataSource5tableROB_Sumy_wydruku != null)
	{
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	DataSource5tableROB_Sumy_wydruku.ReinitSource();
	}
#line 438 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// If the K record is found, it is loaded. Otherwise the buffer gets this row's column number
	// and "K".
	if (DataSource5tableROB_Sumy_wydruku != null)
	{
	if (DataSource5tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink5 = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink5.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink5);
	tableROB_Sumy_wydrukuLink5.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink5);
	tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink5);
	}
	else
	{
	tableROB_Sumy_wydrukuLink5.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink5.ZnakOnChange = "K";
	}
	}
#line 450 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Inline copy of the "P" loader, using the column number just read.
	if (DataSource10tableROB_Sumy_wydruku != null)
	{
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.ReinitSource();
	}
#line 451 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource10tableROB_Sumy_wydruku != null)
	{
	if (DataSource10tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink10 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink10.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink10);
	tableROB_Sumy_wydrukuLink10.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink10);
	tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink10);
	}
	else
	{
	tableROB_Sumy_wydrukuLink10.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink10.ZnakOnChange = "P";
	}
	}
#line 463 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Inline copy of the "G" loader.
	if (DataSource15tableROB_Sumy_wydruku != null)
	{
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.ReinitSource();
	}
#line 464 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource15tableROB_Sumy_wydruku != null)
	{
	if (DataSource15tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink15 = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink15.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink15);
	tableROB_Sumy_wydrukuLink15.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink15);
	tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink15);
	}
	else
	{
	tableROB_Sumy_wydrukuLink15.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink15.ZnakOnChange = "G";
	}
	}
#line 476 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Inline copy of the "S" loader.
	if (DataSource20tableROB_Sumy_wydruku != null)
	{
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.ReinitSource();
	}
#line 477 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource20tableROB_Sumy_wydruku != null)
	{
	if (DataSource20tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink20 = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink20.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink20);
	tableROB_Sumy_wydrukuLink20.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink20);
	tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink20);
	}
	else
	{
	tableROB_Sumy_wydrukuLink20.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink20.ZnakOnChange = "S";
	}
	}
#line 489 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Inline copy of the "Z" loader.
	if (DataSource25tableROB_Sumy_wydruku != null)
	{
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.ReinitSource();
	}
#line 490 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource25tableROB_Sumy_wydruku != null)
	{
	if (DataSource25tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink25 = DataSource25tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink25.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink25);
	tableROB_Sumy_wydrukuLink25.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink25);
	tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink25);
	}
	else
	{
	tableROB_Sumy_wydrukuLink25.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink25.ZnakOnChange = "Z";
	}
	}
#line 500 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Inline copy of the "O" loader, the last of the six for an existing row.
	if (DataSource30tableROB_Sumy_wydruku != null)
	{
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.ReinitSource();
	}
#line 501 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource30tableROB_Sumy_wydruku != null)
	{
	if (DataSource30tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink30 = DataSource30tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink30.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink30);
	tableROB_Sumy_wydrukuLink30.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink30);
	tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink30);
	}
	else
	{
	tableROB_Sumy_wydrukuLink30.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink30.ZnakOnChange = "O";
	}
	}
#line 512 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	}
#line 512 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	else
#line 512 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	{
#line 515 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// In create mode there is no DefPrzegl row to read, so all seven buffers are reset and the
	// DefPrzegl fields are blanked instead.
	tableDefPrzegl.ResetIdentity();
	tableROB_Sumy_wydrukuLink5.ResetIdentity();
	tableROB_Sumy_wydrukuLink10.ResetIdentity();
	tableROB_Sumy_wydrukuLink15.ResetIdentity();
	tableROB_Sumy_wydrukuLink20.ResetIdentity();
	tableROB_Sumy_wydrukuLink25.ResetIdentity();
	tableROB_Sumy_wydrukuLink30.ResetIdentity();
	tableDefPrzegl.BAZA.SySlownik = ""; 
	tableDefPrzegl.Symbol.Operator = ""; 
	// Setting the column number to zero means every link below is looked up with NrSumy 0. For
	// example, the "K" query searches for NrSumy 0 and code "K".
	tableDefPrzegl.NrKolumny.Nr_kolejny = 0; 
	tableDefPrzegl.Podsumowywac.Tak_Nie_P = false; 
#line 527 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Same lookup as in the other branch. A stored record with NrSumy 0 is loaded if it exists;
	// otherwise the buffer is preset with 0 and the code letter.
	if (DataSource5tableROB_Sumy_wydruku != null)
	{
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink5.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	DataSource5tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink5.PrepareZnakOnChange("K"));
	DataSource5tableROB_Sumy_wydruku.ReinitSource();
	}
#line 528 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource5tableROB_Sumy_wydruku != null)
	{
	if (DataSource5tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink5 = DataSource5tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink5.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink5);
	tableROB_Sumy_wydrukuLink5.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink5);
	tableROB_Sumy_wydrukuLink5.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink5);
	}
	else
	{
	tableROB_Sumy_wydrukuLink5.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink5.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink5.ZnakOnChange = "K";
	}
	}
#line 540 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// The "P" lookup for create mode, with column 0.
	if (DataSource10tableROB_Sumy_wydruku != null)
	{
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange("P"));
	DataSource10tableROB_Sumy_wydruku.ReinitSource();
	}
#line 541 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource10tableROB_Sumy_wydruku != null)
	{
	if (DataSource10tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink10 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink10.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink10);
	tableROB_Sumy_wydrukuLink10.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink10);
	tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink10);
	}
	else
	{
	tableROB_Sumy_wydrukuLink10.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink10.ZnakOnChange = "P";
	}
	}
#line 553 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// The "G" lookup for create mode.
	if (DataSource15tableROB_Sumy_wydruku != null)
	{
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink15.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink15.PrepareZnakOnChange("G"));
	DataSource15tableROB_Sumy_wydruku.ReinitSource();
	}
#line 554 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource15tableROB_Sumy_wydruku != null)
	{
	if (DataSource15tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink15 = DataSource15tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink15.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink15);
	tableROB_Sumy_wydrukuLink15.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink15);
	tableROB_Sumy_wydrukuLink15.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink15);
	}
	else
	{
	tableROB_Sumy_wydrukuLink15.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink15.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink15.ZnakOnChange = "G";
	}
	}
#line 566 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// The "S" lookup for create mode.
	if (DataSource20tableROB_Sumy_wydruku != null)
	{
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink20.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink20.PrepareZnakOnChange("S"));
	DataSource20tableROB_Sumy_wydruku.ReinitSource();
	}
#line 567 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource20tableROB_Sumy_wydruku != null)
	{
	if (DataSource20tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink20 = DataSource20tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink20.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink20);
	tableROB_Sumy_wydrukuLink20.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink20);
	tableROB_Sumy_wydrukuLink20.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink20);
	}
	else
	{
	tableROB_Sumy_wydrukuLink20.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink20.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink20.ZnakOnChange = "S";
	}
	}
#line 579 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// The "Z" lookup for create mode.
	if (DataSource25tableROB_Sumy_wydruku != null)
	{
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink25.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink25.PrepareZnakOnChange("Z"));
	DataSource25tableROB_Sumy_wydruku.ReinitSource();
	}
#line 580 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource25tableROB_Sumy_wydruku != null)
	{
	if (DataSource25tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink25 = DataSource25tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink25.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink25);
	tableROB_Sumy_wydrukuLink25.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink25);
	tableROB_Sumy_wydrukuLink25.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink25);
	}
	else
	{
	tableROB_Sumy_wydrukuLink25.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink25.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink25.ZnakOnChange = "Z";
	}
	}
#line 590 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// The "O" lookup for create mode, the last of the six.
	if (DataSource30tableROB_Sumy_wydruku != null)
	{
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink30.PrepareNrSumy((decimal) tableDefPrzegl.NrKolumny.Nr_kolejny));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink30.PrepareZnakOnChange("O"));
	DataSource30tableROB_Sumy_wydruku.ReinitSource();
	}
#line 591 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	if (DataSource30tableROB_Sumy_wydruku != null)
	{
	if (DataSource30tableROB_Sumy_wydruku.HasRow(0))
	{
	var RowViewtableROB_Sumy_wydrukuLink30 = DataSource30tableROB_Sumy_wydruku.ReadRow(0);
	tableROB_Sumy_wydrukuLink30.ReadIdentity(RowViewtableROB_Sumy_wydrukuLink30);
	tableROB_Sumy_wydrukuLink30.ReadNrSumy(RowViewtableROB_Sumy_wydrukuLink30);
	tableROB_Sumy_wydrukuLink30.ReadZnakOnChange(RowViewtableROB_Sumy_wydrukuLink30);
	}
	else
	{
	tableROB_Sumy_wydrukuLink30.ResetIdentity();
	
	            tableROB_Sumy_wydrukuLink30.NrSumy.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny;
	            tableROB_Sumy_wydrukuLink30.ZnakOnChange = "O";
	}
	}
#line 602 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	}
#line 605 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	
	// Both successful paths attach the handler again here, so edits to NrKolumny after the load
	// reload the six links.
	RegisterUpdateHandlers();
#line 607 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	// Reached in every create-mode call, and in non-create modes whenever RowNumber existed in the
	// DefPrzegl source.
	return true;
	}

#line 609 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"

	/// <summary>
	/// Ignores sendKeyBack and always returns false.
	/// </summary>
	public virtual 
#line 609 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
	bool ProcessKeys(bool sendKeyBack)
#line 609 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
{
	return false;
}

#line 620 "Transfer/Wydruk_EVRAZO/Tworz_sumy.k"
}
}
