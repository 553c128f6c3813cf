/*
 * Loads one fixed communication log for a viewer. DoWork finds the log file beside the executing
 * assembly, passes it to a LogSourceMultiThreadBuilder and exposes the parsed CLogLine list
 * through Datasource. The call blocks until parsing ends, so it is meant to run on its own thread
 * while the UI watches IsBusy and the Changed and Finished events. A missing file or any error is
 * reported in a message box and is not thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DevExpress.XtraEditors;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using NorlaLix.Commons.Collections;

namespace NorlaLix.Presentation.Views.CommonModules.LogViewer
{
    public class LogSourceGenerator4Viewer
    {
        #region Thread

        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;

        /// <summary>
        /// Raised at the start of DoWork and again each time the builder raises its own Changed;
        /// handlers run on whatever thread calls DoWork.
        /// </summary>
        protected virtual void OnChanged(EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }
        public delegate void FinishedEventHandler(object sender, EventArgs e);
        public event FinishedEventHandler Finished;

        protected virtual void OnFinished(EventArgs e)
        {
            Finished?.Invoke(this, e);
        }

        /// <summary>
        /// Null until a DoWork run finds the log file; it then refers to the builder's OutputSource
        /// list itself.
        /// </summary>
        private List<CLogLine> _datasource;

        public List<CLogLine> Datasource
        {
            get { return _datasource; }
            set { _datasource = value; }
        }

        /// <summary>
        /// Volatile so a thread polling these values sees writes made by the thread running DoWork.
        /// </summary>
        private volatile bool _isBusy;

        public bool IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value; }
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
        public int MaxElements
        {
            get { return _maxElements; }
            set { _maxElements = value; }
        }

        #endregion


        #region lsmtBuilder

        private LogSourceMultiThreadBuilder lsmtBuilder = new LogSourceMultiThreadBuilder();

        #endregion

        #region Ctor

        public LogSourceGenerator4Viewer()
        {
        }

        #endregion

        #region Worker Thread
        // // This method will be called when the thread is started.
        public void DoWork()
        {
            // Subscribed only for this run; the finally block removes it so repeated runs do not
            // stack handlers.
            lsmtBuilder.Changed += lsmtBuilder_Changed;
            _isBusy = true;
            _progerss = 0;
            OnChanged(EventArgs.Empty);

            try
            {
                FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);

                // If the assembly file or its folder cannot be resolved, nothing is loaded, yet
                // Finished is still raised from the finally block.
                if (fi.Exists && fi.Directory != null)
                {
                    String LogFile = Path.Combine(fi.Directory.ToString(), @"Logs\Communication\Channel\communication_log.txt");

                    if (File.Exists(LogFile))
                    {
                        _datasource = new List<CLogLine>();

                        lsmtBuilder.StartProcessing(LogFile);
                        _datasource = lsmtBuilder.OutputSource;
                    }
                    else
                    {
                        XtraMessageBox.Show("Brak pliku log.", WindowsServiceManagerLocalization.MessageBoxLabelInformation,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception e)
            {
                // The message and stack trace are joined by "||" and the exception is not
                // rethrown, so callers see only Finished.
                XtraMessageBox.Show(e.Message + "||" + e.StackTrace + "||",
                            WindowsServiceManagerLocalization.MessageBoxLabelInformation,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                Console.WriteLine("worker thread: terminating gracefully.");

                // Finished fires before IsBusy is cleared, so a Finished handler still reads
                // IsBusy as true.
                OnFinished(EventArgs.Empty);
                _isBusy = false;
                lsmtBuilder.Changed -= lsmtBuilder_Changed;
            }



        }

        void lsmtBuilder_Changed(object sender, EventArgs e)
        {
            OnChanged(EventArgs.Empty);
        }

        // // This method is called when the thread is stopped.
        public void RequestStop()
        {
        }
        #endregion
    }

}
