/*
 * Declares a contract whose only property, RET_Data, is a DataData wrapper; the Run overload takes
 * it as DateTime?.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusOstatni_dokument_PROC {
        RalsaDex.DataData RET_Data { 
			get;
			
		}
        void Run();
        void Run(DateTime? ParamRET_Data);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
