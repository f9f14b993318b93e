/*
 * Collects two spreadsheet paths and three key-field names, then hands them with a chosen output
 * path to a MainView that runs the merge. The constructor builds that view over the status label,
 * progress bar and both file group boxes, with a new controller and model. The open-file handlers
 * store the paths in _file1 and _file2, which the merge handler reads. On load, the controls on
 * every page but the last are enabled and the registration group is disabled.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using ExcelMergeKeyWord.Source.Controller;
using ExcelMergeKeyWord.Source.Model;
using ExcelMergeKeyWord.Source.View;

namespace ExcelMergeKeyWord.Source.Ui {
    public partial class FormMainUpd: Form
    {
        /// <summary>
        /// Full paths set by the open-file handlers; null until a file is chosen or after a dialog
        /// is cancelled.
        /// </summary>
        private string _file1;
        private string _file2;
        private readonly MainView _view;

        public FormMainUpd()
        {
            InitializeComponent();
            // Appends the executing assembly's version to the designer title.
            this.Text += " ver. " + Assembly.GetExecutingAssembly().GetName().Version;    
            _view = new MainView(_labelStatus, _progressBarMerge, _groupControLeft, _groupControRight)
            {
                Controller = new MainController(),
                Model = new MainModel()
            };
            _labelOpenFile1.Text = string.Empty;
            _labelOpenFile2.Text = string.Empty;
            _labelStatus.Text = string.Empty;
        }

        private void _buttonOpenFile1_Click(object sender, EventArgs e)
        {
            var openFile = new OpenFileDialog {Filter = @"Excel files (*.xls)|*.xls|CSV files (*.csv)|*.csv"};
            // The dialog result is ignored; cancelling leaves FileName empty, so the else branch
            // clears any earlier choice instead of keeping it.
            openFile.ShowDialog();
            if(!string.IsNullOrEmpty(openFile.FileName)) {
                _file1 = openFile.FileName;
                _labelOpenFile1.Text = _file1;
            }
            else {
                _file1 = null;
                _labelOpenFile1.Text = string.Empty;
            }
        }
        
        private void _buttonOpenFile2_Click(object sender, EventArgs e)
        {
            var openFile = new OpenFileDialog {Filter = @"Excel files (*.xls)|*.xls|CSV files (*.csv)|*.csv"};
            openFile.ShowDialog();
            if(!string.IsNullOrEmpty(openFile.FileName)) {
                _file2 = openFile.FileName;
                _labelOpenFile2.Text = _file2;
            }
            else {
                _file2 = null;
                _labelOpenFile2.Text = string.Empty;
            }
        }

        private void _buttonMerge_Click(object sender, EventArgs e)
        {
            // Any blank path or key field stops here with one message box.
            if (string.IsNullOrEmpty(_file1) || string.IsNullOrEmpty(_file2) || string.IsNullOrEmpty(_textEditLookupField1.Text) 
            || string.IsNullOrEmpty(_textEditLookupField2.Text) || string.IsNullOrEmpty(_textEditLookupField3.Text)) {
                MessageBox.Show("Please select both files for merge operation", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else {
                // open save file to save
                var saveFile = new SaveFileDialog {Filter = @"Excel files (*.xls)|*.xls"};
                saveFile.ShowDialog();
                // Cancelling the save dialog leaves FileName empty, so no merge starts.
                if (!string.IsNullOrEmpty(saveFile.FileName))
                {
                    // begin merge
                    _view.Merge(_file1, _file2, _textEditLookupField1.Text,
                        _textEditLookupField2.Text, _textEditLookupField3.Text, saveFile.FileName);
                }
            }
        }

        private void _btnActivate_Click(object sender, EventArgs e)
        {
        }

        private void CheckLicense()
        {
            // Always passes true, so the merge page is enabled and registration is disabled.
            EnableControl(true);
        }
        
        private void EnableControl(bool enable)
        {
            // Count - 1 skips the last tab page; with two pages, j only takes 0.
            for (var j = 0; j < _tabControl.TabPages.Count - 1; j++)
            {
                for (var i = 0; i < _tabControl.TabPages[j].Controls.Count; i++)
                {
                    _tabControl.TabPages[j].Controls[i].Enabled = enable;
                }                
            }

            // The registration group always gets the opposite state to the other pages.
            _groupControlRegInfo.Enabled = !enable;
        }

        private void FormMainUpd_Load(object sender, EventArgs e)
        {
            CheckLicense();
        }
    }
}
