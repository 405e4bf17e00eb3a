using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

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
            Exception error = null;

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
                    // Also runs when work throws; the exception is rethrown after ShowDialog.
                    error = workerArgs.Error;
                    splash.Close();
                };
                worker.RunWorkerAsync();
            };
            splash.ShowDialog();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
