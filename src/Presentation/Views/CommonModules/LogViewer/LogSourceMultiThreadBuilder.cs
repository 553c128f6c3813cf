/*
 * Parses a text log into CLogLine entries: a line starting with four digits opens a new entry, and
 * any other non-empty line is appended, after a newline, to the latest entry. StartProcessing
 * counts the lines first. Files of up to 1000 lines are parsed in one pass by ReadFile. Larger
 * files are split by PaczkujDane into four consecutive ranges, and four threads parse them through
 * Work into separate lists, which are concatenated in range order into OutputSource after all
 * threads are joined. The volatile counters, ActualElement2 and MaxElements2 let another thread
 * poll progress while parsing runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NorlaLix.Commons.Collections;

namespace NorlaLix.Presentation.Views.CommonModules.LogViewer
{
    public class LogSourceMultiThreadBuilder
    {
        /// <summary>
        /// Raw lines per range, keyed 1 to 4; filled by PaczkujDane only on the multi-threaded
        /// path.
        /// </summary>
        private Dictionary<Int32, List<String>> _source = new Dictionary<int, List<string>>();
        /// <summary>
        /// Parsed entries per range, keyed like _source; each worker thread adds only to its own
        /// key's list.
        /// </summary>
        private Dictionary<Int32, List<CLogLine>> _middlesource = new Dictionary<int, List<CLogLine>>();
        /// <summary>
        /// Null until StartProcessing runs, then replaced by a new list on every call.
        /// </summary>
        public List<CLogLine> OutputSource = null;

        #region Thread

        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;

        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }


        private volatile int _progerss;

        public int ProgressVal
        {
            get { return _progerss; }
            set { _progerss = value; }
        }

        private volatile int _actualElement;
        private volatile int _maxElements;


        public int ActualElement
        {
            get { return _actualElement; }
            set { _actualElement = value; }
        }

        public int ActualElement2
        {
            get
            {
                // Counts entries parsed so far across the four ranges, not lines read, and gives 0
                // until all four keys exist. For example, ranges holding 10, 12, 9 and 11 entries
                // give 42.
                return _middlesource != null
                    ? 0 +
                      (_middlesource.Count >= 4 ? _middlesource[1].Count : 0) +
                      (_middlesource.Count >= 4 ? _middlesource[2].Count : 0) +
                      (_middlesource.Count >= 4 ? _middlesource[3].Count : 0) +
                      (_middlesource.Count >= 4 ? _middlesource[4].Count : 0)
                    : 0;
            }
        }


        public int MaxElements
        {
            get { return _maxElements; }
            set { _maxElements = value; }
        }
        public int MaxElements2
        {
            get
            {
                // Total raw lines split into the four ranges, 0 until the split has created all
                // four; this equals MaxElements when the file did not change between reads.
                return _middlesource != null
                    ? 0 +
                      (_source.Count >= 4 ? _source[1].Count : 0) +
                      (_source.Count >= 4 ? _source[2].Count : 0) +
                      (_source.Count >= 4 ? _source[3].Count : 0) +
                      (_source.Count >= 4 ? _source[4].Count : 0)
                    : 0;
            }
        }


        #endregion


        public void StartProcessing(String textFilePath)
        {
            // Resets all state so one builder can be reused for several files.
            _maxElements = 0;
            _actualElement = 0;
            _middlesource = new Dictionary<int, List<CLogLine>>();
            OutputSource = new List<CLogLine>();
            _source = new Dictionary<int, List<string>>();
            Int32 countLinesFromFile = CountWithReadLine(textFilePath);
            _maxElements = countLinesFromFile;
            // Files of more than 1000 lines take the four-thread path; shorter ones are parsed on
            // the calling thread.
            if (countLinesFromFile > 1000)
            {


                PaczkujDane(countLinesFromFile, textFilePath);


                // All four keys must exist before any thread starts, because Work indexes
                // _middlesource without checking and the threads then only read the dictionary
                // itself.
                _middlesource = new Dictionary<int, List<CLogLine>>();
                _middlesource.Add(1, new List<CLogLine>());
                _middlesource.Add(2, new List<CLogLine>());
                _middlesource.Add(3, new List<CLogLine>());
                _middlesource.Add(4, new List<CLogLine>());

                var thread1 = new Thread(Work);
                thread1.Start(new Cparams(_source[1], 1));
                var thread2 = new Thread(Work);
                thread2.Start(new Cparams(_source[2], 2));
                var thread3 = new Thread(Work);
                thread3.Start(new Cparams(_source[3], 3));
                var thread4 = new Thread(Work);
                thread4.Start(new Cparams(_source[4], 4));
       
                // Waiting for every thread means OutputSource is built only from complete lists,
                // and adding ranges 1 to 4 in turn keeps the file's line order.
                thread1.Join();
                thread2.Join();
                thread3.Join();
                thread4.Join();

                OutputSource = new List<CLogLine>();
                OutputSource.AddRange(_middlesource[1]);
                OutputSource.AddRange(_middlesource[2]);
                OutputSource.AddRange(_middlesource[3]);
                OutputSource.AddRange(_middlesource[4]);




            }
            else
            {
                ReadFile(textFilePath);
            }

        }

        private void ReadFile(String textFilePath)
        {

            OutputSource = new List<CLogLine>();
            Int32 countLinesFromFile = CountWithReadLine(textFilePath);
            _maxElements = countLinesFromFile;

            using (FileStream fs = new FileStream(textFilePath, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    String s;
                    Int32 lineNumber = 0;
                    while ((s = sr.ReadLine()) != null)
                    {
                        lineNumber++;
                        _progerss = ((lineNumber) * 100) / countLinesFromFile;
                        _actualElement = (lineNumber);
                        if (!s.Equals(""))
                        {
                            if (ParentLine(s))
                            {
                                OutputSource.Add(new CLogLine(s));
                            }
                            else
                            {
                                // A continuation line that comes before any entry-opening line has
                                // no entry to join, so it becomes an entry of its own.
                                if (OutputSource.Count > 0)
                                {
                                    var actualLog = OutputSource[OutputSource.Count - 1];
                                    actualLog.logLineCollumn += (Environment.NewLine + s);
                                }
                                else
                                {
                                    OutputSource.Add(new CLogLine(s));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Carries one range's lines and its key in _middlesource through Thread.Start, which takes
        /// a single object argument.
        /// </summary>
        public class Cparams
        {
            public Cparams()
            {
                sourcelist = new List<string>();
                noofpack = 0;
            }
            public Cparams(List<String> lines, Int32 packNumber)
            {
                sourcelist = lines;
                noofpack = packNumber;
            }

            public List<String> sourcelist { get; set; }
            public Int32 noofpack { get; set; }
        }

        private void Work(Object _parameters)
        {
            if (_parameters == null)
                throw new ArgumentNullException("_parameters");

            Cparams parameters = (Cparams)_parameters;
            Int32 iterator = 0;
            foreach (String s in parameters.sourcelist)
            {
                if (!s.Equals(""))
                {
                    // Interlocked because four threads increment the same counter; only non-empty
                    // lines are counted, and _progerss is not updated on this path.
                    Interlocked.Increment(ref _actualElement);
                    if (ParentLine(s))
                    {
                        // Each thread writes only the list under its own noofpack, so the lists
                        // need no locking between threads.
                        _middlesource[parameters.noofpack].Add(new CLogLine(s));
                    }
                    else
                    {
                        if (_middlesource[parameters.noofpack].Count > 0)
                        {
                            var actualLog = _middlesource[parameters.noofpack][_middlesource[parameters.noofpack].Count - 1];
                            actualLog.logLineCollumn += (Environment.NewLine + s);
                        }
                        else
                        {
                            _middlesource[parameters.noofpack].Add(new CLogLine(s));
                        }
                    }
                }

                iterator++;
            }
        }

        private bool ParentLine(String line)
        {
            try
            {
                // True for lines whose first four characters are digits, for example "1234 text";
                // anything else is treated as a continuation.
                Regex r = new Regex(@"^\d{4}");
                return r.Match(line).Success;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Fills range 1 with count+1 lines, ranges 2 and 3 with count lines each and puts all
        /// remaining lines in range 4, e.g. 1003 lines with count 250 gives 251, 250, 250 and 252.
        /// </summary>
        private void PaczkujDane(Int32 countLinesFromFile, String textFilePath)
        {

            // Only called for more than 1000 lines, so count is at least 250 and every range
            // receives lines.
            int count = countLinesFromFile / 4;
            // StartProcessing gives _source a new dictionary first, so these Add calls never hit
            // an existing key.
            _source.Add(1, new List<string>());
            _source.Add(2, new List<string>());
            _source.Add(3, new List<string>());
            _source.Add(4, new List<string>());

            using (StreamReader sr = new StreamReader(textFilePath))
            {
                Int32 packLineCount = 0;
                Int32 packNumber = 1;

                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // From range 4 on, packLineCount no longer matters and every remaining line,
                    // blank or not, goes to range 4.
                    if (packNumber != 4)
                    {
                        _source[packNumber].Add(line);
                        // packLineCount starts at 0, and at 1 after each reset, so the first range
                        // holds count+1 lines and the next two count lines.
                        if (packLineCount == count)
                        {
                            packNumber++;
                            packLineCount = 0;
                        }

                    }
                    else
                    {
                        _source[packNumber].Add(line);
                    }

                    packLineCount++;
                }
            }
        }

        private Int32 CountWithReadLine(String filePath)
        {
            // Counts lines the way ReadLine splits them: a last line without a trailing newline
            // still counts, and an empty file gives 0.
            using (StreamReader r = new StreamReader(filePath))
            {
                Int32 i = 0;
                while (r.ReadLine() != null) { i++; }
                return i;
            }
        }
    }
}
