/*
 * Shows the about window, filling its version label at construction from the running assembly's
 * version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Archivist {
    public partial class AboutBoxWindow : Form {
        public AboutBoxWindow() {
            InitializeComponent();
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
