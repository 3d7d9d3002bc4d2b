/*
 * Builds the closing totals section of a printed report from a single two-character parameter
 * selecting which totals to print. Run pushes an ExecutionControl onto the form stack, loads at
 * most one row through RowLoadData, and lets RowInitialize append the chosen report line to the
 * grandparent's IOWydruk output. The totals and the error flag it reads and writes all live on
 * parent.parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
public class Ogolem
{
	private const string format_PAR_Ogolem_co = "XX";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Set by the property setter on a real change; cleared by ResetDirty on every RowLoadData
	/// pass, whatever DataInitialize returns.
	/// </summary>
	public bool isDirty_PAR_Ogolem_co = false;

	[ParentProgram( false, true)] public Wydruk parent;
	public string field_PAR_Ogolem_co = Language.ZeroStr("", format_PAR_Ogolem_co);

	public Ogolem()
	{
		RegisterFields();
	}

	public Ogolem( Wydruk parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	public virtual string FormatPAR_Ogolem_co 
	{
		get
		{
			return format_PAR_Ogolem_co;
		}
	}

	public virtual string PAR_Ogolem_co
	{
		get
		{
			return field_PAR_Ogolem_co;
		}
		set
		{
			// The incoming value is normalized with the "XX" format before comparing, so assigning
			// a value that normalizes to the current one neither marks the field dirty nor raises
			// the event.
			if( field_PAR_Ogolem_co != Language.ZeroStr( value, format_PAR_Ogolem_co))
			{
				field_PAR_Ogolem_co = Language.ZeroStr( value, format_PAR_Ogolem_co);
				isDirty_PAR_Ogolem_co = true;
				if( eventUpdate_PAR_Ogolem_co != null)
				{
					eventUpdate_PAR_Ogolem_co( this, null);
				}
			}
		}
	}

	public event EventHandler eventUpdate_PAR_Ogolem_co;

	private void RegisterFields()
	{
		reflect = new FieldStack( this, false);
		// Of the two setters, the first goes through the property (dirty flag and event); the
		// second writes the backing field directly, skipping both.
		reflect.Register
		(
			"PAR Ogółem co",
			null,
			typeof( string),
			delegate()
			{
				return PAR_Ogolem_co;
			},
			delegate( object val)
			{
				PAR_Ogolem_co = (string) val;
			},
			delegate( object val)
			{
				field_PAR_Ogolem_co = (string) val;
			},
			delegate()
			{
				return isDirty_PAR_Ogolem_co;
			}
		);
	}

	private void ResetDirty()
	{
		isDirty_PAR_Ogolem_co = false;
	}

	public static Ogolem Provide( Wydruk parentControl)
	{
		Ogolem provideObject;

		provideObject = new Ogolem( parentControl);
		return provideObject;
	}

	private void RowInitialize()
	{
		// logika dotycząca pojedynczego obiegu
		if( Strings.StrEquals( PAR_Ogolem_co, "SY"))
		{

			// "Wydruk Syntetyki dla szerokich" [O446#12244]
			parent.parent.IOWydruk.Append( "AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Ogolem_Syntetyka_szeroki_1", new object[] { Language.Str( parent.parent.v_WN_Synt.S_Kwota, "N#########.##CZ"), Language.Str( parent.parent.v_MA_Synt.S_Kwota, "N#########.##CZ") }, new object[0], new object[0]);

		}

		// Only the W and M checks trim the parameter; SY and O are compared untrimmed, so a padded
		// value can match here but not there.
		if( Strings.StrEquals( Strings.STrim( PAR_Ogolem_co), "W") || Strings.StrEquals( Strings.STrim( PAR_Ogolem_co), "M"))
		{

			// "Wydruk Strony Wn Ma dla szerokich" [O459#12253]
			parent.parent.IOWydruk.Append( "AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Ogolem_Strona_WM_szeroki", new object[] { Language.Str( Strings.StrEquals( Strings.STrim( PAR_Ogolem_co), "W") ? "Winien" : "Ma", "XXXXXX"), Language.Str( parent.parent.v_WN_Cz_WnMa.S_Kwota, "N#########.##CZ"), Language.Str( parent.parent.v_MA_Cz_WnMa.S_Kwota, "N#########.##CZ") }, new object[0], new object[0]);

		}

		// The third column carries the "*81" marker only when debit and credit grand totals
		// differ, otherwise an empty string.
		if( Strings.StrEquals( PAR_Ogolem_co, "O"))
		{

			// "Wydruk Ogołem dla szerokich" [O482#12272]
			parent.parent.IOWydruk.Append( "AMor.P_Bravedor_ksg_odpis_amortBELNOREX", "Report_Ogolem_Ogolem_szeroki_1", new object[] { Language.Str( parent.parent.v_WN_OGOLEM.S_Kwota, "N#########.##CZ"), Language.Str( parent.parent.v_MA_OGOLEM.S_Kwota, "N#########.##CZ"), Language.Str( ((parent.parent.v_WN_OGOLEM.S_Kwota != parent.parent.v_MA_OGOLEM.S_Kwota) ? "*81" : ""), "XXX") }, new object[0], new object[0]);

		}

		// Uses the same inequality as the marker above, so the error flag and the printed marker
		// always agree.
		if( Strings.StrEquals( PAR_Ogolem_co, "O"))
		{

			// Ustawianie znacznika aby chciało się wyświetlić komunikat o błędach
			parent.parent.v_sa_bledy = parent.parent.v_WN_OGOLEM.S_Kwota != parent.parent.v_MA_OGOLEM.S_Kwota;

		}

	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl( 'M', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add( executionControl);
		// RowLoadData stops as soon as CurrentDataRow is no longer -1, and the first call sets it
		// to 0, so the body runs at most once.
		for( int i = 0; RowLoadData( i); i++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove( executionControl);
	}

	public virtual void Run( string ParamPAR_Ogolem_co)
	{
		// Writes the backing field directly, so a parameter passed in here neither sets the dirty
		// flag nor fires eventUpdate_PAR_Ogolem_co.
		field_PAR_Ogolem_co = Language.ZeroStr( ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
		Run();
	}
	public virtual void Terminate()
	{
	}

	public virtual void CloseForm()
	{
	}
	public virtual bool RowLoadData( int RowNumber)
	{

		executionControl.DisableKeys = true;

		// jeżeli gdzieś dojechaliśmy - kończymy dalsze wykonywanie
		if(executionControl.CurrentDataRow != -1)
		{
			executionControl.DisableKeys = false;
			return false;
		}

		bool retValue = DataInitialize( RowNumber);
		// Recorded before checking the result, so any later call ends the loop even if this load
		// failed.
		executionControl.CurrentDataRow = RowNumber;
		if( retValue)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		else
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	private bool DataInitialize( int RowNumber)
	{
			return true;
	}

	public virtual bool ProcessKeys( bool sendKeyBack)
	{
		return false;
	}

}

} // namespace AMor.P_Bravedor_ksg_odpis_amortBELNOREX: Program element class
