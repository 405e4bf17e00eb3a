using System;
using System.ComponentModel;

namespace Dalrilia.Common
{
    public class ProgressDialogFactory
    {
        /// <summary>
        /// Blocks the caller in ShowDialog while work runs on a background thread.
        /// </summary>
        public static void DoWorkWithModal(Action<IProgress<string>> work)
        {

            //instantiate splash
            ProgressDialog splash = new ProgressDialog("Calculating System Records...\r\n Please Wait.");

            //set up parameters for doing work with background worker
            splash.Loaded += (_, args) =>
            {
                BackgroundWorker worker = new BackgroundWorker();
				// Created on the UI thread, so progress reports update the label there.
				var progress = new Progress<string>(data => splash.Text = data);

				//main work - in background
				worker.DoWork += (s, workerArgs) =>
                {
                    work(progress);
                };
                //after done
                worker.RunWorkerCompleted += (s, workerArgs) =>
                {
                    // Also runs when work throws; the exception is not rethrown here.
                    splash.Close();
                };
                worker.RunWorkerAsync();
            };
            splash.ShowDialog();
        }
    }
}
