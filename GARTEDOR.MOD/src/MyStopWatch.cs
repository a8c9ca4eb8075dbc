/*
 * Times a block of work from construction to Dispose and writes a titled banner, the start and end
 * clock times and the elapsed time to the console, so a using block brackets the measured code.
 */
using System;
using System.Diagnostics;

namespace GARTEDOR.MOD
{
    public class MyStopWatch : IDisposable
    {
        const string BEGIN = "开始";
        const string END = "结束";
        const string EXPEND = "花费";
        string _title;
        Stopwatch _Stopwatch;
        public MyStopWatch(string title)
        {
            this._title = title;
            this._Stopwatch = new Stopwatch();
            _Stopwatch.Reset();
            _Stopwatch.Start();
            Console.WriteLine("{0} "+ "=".PadRight(21,'='), title);
            // hh is the 12-hour clock, and no AM/PM marker is printed.
            Console.WriteLine(BEGIN+"\t:\t"+DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));
        }

        public void  Dispose()
        {
            _Stopwatch.Stop();
            Console.WriteLine(END + "   \t:\t" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") );
            // Whole seconds come from integer division, so 2500 ms prints as 2.S and 2500.MS.
            Console.WriteLine( EXPEND + "\t:\t" + _Stopwatch.ElapsedMilliseconds / 1000 + ".S\t\t" + _Stopwatch.ElapsedMilliseconds+ ".MS");
            Console.WriteLine("=".PadLeft(27+_title.Length, '='));
        }
    }
}
