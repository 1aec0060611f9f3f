using System;
using TorreMex;

namespace Example
{
    /// <summary>
    /// Runs the MsWord helper that the first argument names on the files named by the rest:
    /// merge LETTER DATASOURCE, new DATASOURCE or labels DATASOURCE.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string job = args.Length > 0 ? args[0] : "";
            bool rtn;
            if (job == "merge" && args.Length == 3)
                rtn = MsWord.DoMsWordMerge(args[1], args[2]);
            else if (job == "new" && args.Length == 2)
                rtn = MsWord.DoNewMsWordMerge(args[1]);
            else if (job == "labels" && args.Length == 2)
                rtn = MsWord.DoNewMsWordLabelMerge(args[1]);
            else
            {
                Console.Error.WriteLine("usage: merge LETTER DATASOURCE | new DATASOURCE | labels DATASOURCE");
                return 1;
            }
            Console.WriteLine(job + " returned " + rtn);
            return 0;
        }
    }
}
