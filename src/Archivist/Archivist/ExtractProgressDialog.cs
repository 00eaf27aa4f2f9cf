/*
 * Progress window for an extraction, whose properties read and write its progress bar and two
 * labels directly. The cancel button does not stop any work itself; it only sets the shared
 * MainWindow.cancelFlag, so stopping depends on whatever code reads that flag.
 */
using System;
using System.Windows.Forms;

namespace Archivist {
    public partial class ExtractProgressDialog : Form {
        #region Properties
        public int Progress {
            get { return extractProgressBar.Value; }
            // Setting a value outside the bar's Minimum to Maximum range throws.
            set { extractProgressBar.Value = value; }
        }

        public string SourceFile {
            get { return sourceFileLabel.Text; }
            set { sourceFileLabel.Text = value; }
        }

        public string DestinationFile {
            get { return destinationFileLabel.Text; }
            set { destinationFileLabel.Text = value; }
        }
        #endregion

        public ExtractProgressDialog() {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            MainWindow.cancelFlag = true;
        }
    }
}
