/*
 * Scans twelve positions of the MiesSezon string held by the program three parent links up (its
 * tableAMDokOperLink14), one position per loop pass, and writes the results into the owning
 * Sezon's record. Run first zeroes the parent's IloMies and sets the counter v_i to 1. RowLoadData
 * then keeps the loop going until v_i passes 12, and each RowInitialize sets one flag field and
 * adds 1 to IloMies when that position holds "C". The parent Sezon must already hold its
 * tableAMSezonLink0 record, since the count is written straight into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Converter;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Lang.Dates;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
public class CzynNiecz
{
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Sezon parent;
    // v_i
    public int field_v_i;
    /// <summary>
    /// Set by the v_i setter on a real change and cleared by ResetDirty after each row load;
    /// FieldStack reads it through the dirty delegate given in RegisterFields.
    /// </summary>
    public bool isDirty_v_i;
    public virtual int v_i
    {
        get
        {
            return field_v_i;
        }
        set
        {
            // Assigning the current value again does nothing: no dirty mark and no event.
            if (!(field_v_i == value))
            {
                field_v_i = value;
                isDirty_v_i = true;
                if (updateHandlerv_i != null)
                {
                    // Subscribers get this object as sender and null as the EventArgs.
                    updateHandlerv_i(this, null);
                }
            }
        }
    }

    const string formatv_i = "##";
    public virtual string Formatv_i
    {
        get
        {
            return formatv_i;
        }
    }
    /// <summary>
    /// Text form of v_i in the "##" format; setting it parses with the same format and stores
    /// through the v_i setter, so the dirty mark and the update event still apply.
    /// </summary>
    public virtual string v_i_String
    {
        get
        {
            return Str(v_i, formatv_i);
        }
        set
        {
            v_i = ValInt(value, formatv_i, (string[])null, 0);
        }
    }
    
    EventHandler updateHandlerv_i;
    public event EventHandler eventUpdate_v_i
    {
        add
        {
            updateHandlerv_i += value;
        }
        remove
        {
            updateHandlerv_i -= value;
        }
    }

    public CzynNiecz()
    {
        RegisterFields();
    }

    public CzynNiecz(Sezon parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }
        
    void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        // FieldStack gets four ways in: read v_i, write through the property (dirty mark and
        // event), write the backing field directly (no mark, no event), and read the dirty flag.
        // Both setters cast the value to int, so any other boxed type throws InvalidCastException.
        reflect.Register("v-i", null, typeof(int), delegate {return v_i;}, delegate(object val) {v_i = (int)val;}, delegate(object val) {field_v_i = (int)val;}, delegate {return isDirty_v_i;});
    }
    
        
    void ResetDirty()
    {
        isDirty_v_i = false;
    }

    public static CzynNiecz Provide(Sezon parentControl)
    {
        return(new CzynNiecz(parentControl));
    }


    /// <summary>
    /// Runs once before the loop; IloMies must start at 0 because RowInitialize only adds to it,
    /// and v_i = 1 is the first string position tested.
    /// </summary>
    void TaskInitialize()
    {
        parent.tableAMSezonLink0.IloMies = 0;
        v_i = 1;
    }
    
    void RowInitialize()
    {
        // Writes true or false into the field v_i - 1 places after field number 226, so pass 1
        // targets that field and pass 12 the one eleven places later. The test takes the
        // one-character slice at position v_i, upper-cases and trims it, and compares it with "C";
        // a blank trims to empty and gives false.
        reflect.FieldSetCurr(reflect.FieldNum(226) + v_i - 1, StrEquals(STrim(SSubstring(parent.parent.parent.tableAMDokOperLink14.MiesSezon, v_i, 1).ToUpper()), "C"));
        // Same test, counted: if positions 1, 2 and 5 hold "C" or "c", IloMies ends at 3 after the
        // twelve passes.
        parent.tableAMSezonLink0.IloMies = parent.tableAMSezonLink0.IloMies + (StrEquals(STrim(SSubstring(parent.parent.parent.tableAMDokOperLink14.MiesSezon, v_i, 1).ToUpper()), "C") ? 1 : 0);
        // Advancing v_i here is what ends the loop, since RowLoadData stops once v_i reaches 13.
        v_i = v_i + 1;
    }
    
    

    public virtual void Run()
    {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        TaskInitialize();
        // RowNumber only counts passes; the string position comes from v_i.
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
        {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
                
    }

    public virtual void CloseForm()
    {
                
    }

    public virtual bool RowLoadData(int RowNumber)
    {
        // Keys stay disabled while the row loads, and every return path enables them again.
        executionControl.DisableKeys = true;
        bool IsNoToCache;
        bool IsNextOfPrint;
        // v_i starts at 1 and grows by 1 per pass, so the loop body runs exactly twelve times, for
        // v_i 1 to 12.
        bool IsEndOfFile = v_i > 12;
        if (executionControl.CurrentDataRow != -1)
        {
            IsNextOfPrint = IsEndOfFile;
            if (IsNextOfPrint)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        else
        {
            IsNextOfPrint = false;
        }
        IsNoToCache = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (IsNoToCache)
        {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }

    bool DataInitialize(int RowNumber)
    {
        
        {
            // There is no data source, so every pass counts as a loaded row and only the v_i check
            // in RowLoadData ends the loop.
            return true; 
        }
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}
}
