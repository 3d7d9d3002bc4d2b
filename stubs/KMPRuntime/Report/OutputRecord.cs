// KMPRuntime stand-in (the converted platform's runtime is not served): one record of a text report,
// written from ZenteNor's callers. The engines hand it to a TextOutputForm's Generate, which reads
// the values a procedure appended from Data ("(string)((object[])record.Data)[0]").
namespace KMPRuntime.Report
{
    public class OutputRecord
    {
        public OutputRecord(object[] data)
        {
            Data = data ?? new object[0];
        }

        public object[] Data { get; private set; }
    }
}
