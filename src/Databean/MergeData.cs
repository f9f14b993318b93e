/*
 * Carries one merge request and its outcome: the keyword workbook, the data workbook and the three
 * header names searched in it, the output path, and the Result that the worker thread fills in.
 */
namespace ExcelMergeKeyWord.Source.Databean
{
    public class MergeData
    {
        public string File1
        {
            get;
            set;
        }

        public string File2
        {
            get;
            set;
        }

        public string LookupField1
        {
            get;
            set;  
        }

        public string LookupField2
        {
            get;
            set;
        }

        public string LookupField3
        {
            get;
            set;
        }

        public string OutFile
        {
            get;
            set;
        }

        public MergeResult Result
        {
            get;
            set;
        }
    }
}
