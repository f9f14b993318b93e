/*
 * Ties WinForms controls to a model that raises PropertyChanged. The base view re-subscribes
 * whenever its model is replaced and calls DataBind on every change. MainView starts a merge and
 * reflects its outcome. Merge disables both group boxes, switches the progress bar to marquee, and
 * hands a fresh MergeData to the controller along with the current model. When the model reports a
 * Failed or Successful result, DataBind writes the status label and restores the controls. Model
 * and Controller both need to be set before Merge is called.
 */
using System;
using System.Windows.Forms;
using ExcelMergeKeyWord.Source.Controller;
using ExcelMergeKeyWord.Source.Databean;
using ExcelMergeKeyWord.Source.Model;

namespace ExcelMergeKeyWord.Source.View
{
    public abstract class AbstractView<P> : IDisposable where P : new()
    {
        public abstract void DataBind();

        private AbstractModel<P> m_model;
        private AbstractController<P> m_controller;

        public AbstractModel<P> Model
        {
            // Detaches from the old model before storing the new one, so a replaced model no
            // longer triggers DataBind on this view.
            set
            {
                Unsubscribe();
                m_model = value;
                Subscribe();
            }

            get { return m_model; }
        }

        public AbstractController<P> Controller
        {
            set
            {
                m_controller = value;
            }

            get { return m_controller; }
        }

        private void Subscribe()
        {
            if (m_model != null)
                m_model.PropertyChanged += OnPropertyChanged;

            // Raises a change at once so DataBind shows the newly assigned model's current state
            // without waiting for its first event; this call happens even when the new value is
            // null.
            OnPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("property"));
        }

        private void Unsubscribe()
        {
            if (m_model != null)
                m_model.PropertyChanged -= OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DataBind();
        }

        /// <summary>
        /// Only detaches the handler; neither the model nor the controller is released.
        /// </summary>
        public void Dispose()
        {
            Unsubscribe();
        }
    }

    /// <summary>
    /// Responsible for handling any events or user actions in the view.
    /// </summary>
    public class MainView : AbstractView<MergeData>
    {

        // declare the delegate(an object that can refer to a method)
        private delegate void UpdateLabel(string str);
        private delegate void UpdateProgressBar(bool stopped);
        private delegate void UpdateGroupControl(Control ctrl, bool enabled);

        private readonly Label _labelStatusUpd;
        private readonly ProgressBar _progressBarUpd;
        private readonly GroupBox _groupControlLeftUpd;
        private readonly GroupBox _groupControlRightUpd;

        public MainView(Label labelStatus, ProgressBar progressBar, GroupBox groupControlLeft, GroupBox groupControlRight)  
        {
            _labelStatusUpd = labelStatus;
            _progressBarUpd = progressBar;
            _groupControlLeftUpd = groupControlLeft;
            _groupControlRightUpd = groupControlRight;
        }

        public override void DataBind()
        {
            // Only the Failed and Successful codes change the UI; any other code leaves the label
            // as it was and the controls disabled.
            if (Model.Property.Result.Code == StatusCode.Failed)
            {
                UpdateLabel showText = DataBindLabel;
                string message = "Merging failed. Error: " + Model.Property.Result.Message;
                // Invoke runs the update on the thread that owns the control, whichever thread
                // raised PropertyChanged.
                _labelStatusUpd.Invoke(showText, message);
            }
            else if (Model.Property.Result.Code == StatusCode.Successful)
            {
                UpdateLabel showText = DataBindLabel;
                _labelStatusUpd.Invoke(showText, "Merging successfuly");
            }

            if (Model.Property.Result.Code == StatusCode.Failed ||
                Model.Property.Result.Code == StatusCode.Successful)
            {
                Enable(true);
            }
        }

        public void Merge(string file1, string file2, string lookupField1, string lookupField2, string lookupField3, string outFile)
        {
            // Disables input and starts the marquee before the controller runs, so the user cannot
            // start a second merge until a final result re-enables the controls.
            Enable(false);

            var mergeData = new MergeData()
            {
                File1 = file1,
                File2 = file2,
                LookupField1 = lookupField1,
                LookupField2 = lookupField2,
                LookupField3 = lookupField3,
                Result = new MergeResult(),
                OutFile = outFile,
            };

            Controller.Execute(ModelOperation.Merge, Model, mergeData);
        }

        private void Enable(bool enable)
        {
            // The enable flag is passed as the stopped flag: Enable(true) gives Blocks style and
            // enabled groups, while Enable(false) gives Marquee and disabled groups.
            UpdateProgressBar refreshProgressBar = RefreshProgressBar;
            _progressBarUpd.Invoke(refreshProgressBar, enable);

            UpdateGroupControl updateGroupControl = EnableControl;
            _groupControlLeftUpd.Invoke(updateGroupControl, _groupControlLeftUpd, enable);
            _groupControlRightUpd.Invoke(updateGroupControl, _groupControlRightUpd, enable);
        }

        private void RefreshProgressBar(bool stopped)
        {
            // stop the progress bar
            if (stopped)
            {
                _progressBarUpd.Style = ProgressBarStyle.Blocks;
            }
            else
            {
                _progressBarUpd.Style = ProgressBarStyle.Marquee;
            }
        }

        private void DataBindLabel(string text)
        {
            _labelStatusUpd.Text = text;
        }

        private static void EnableControl(Control ctrl, bool enabled)
        {
            ctrl.Enabled = enabled;
        }
    }
}
