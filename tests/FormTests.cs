/*
 * Drives the real FormMainUpd window on screen. One test checks the title and which groups start
 * enabled. The other reads the form's private view by reflection and calls its Merge on small CSV
 * files made by MergeTests.WriteFile. It then pumps window messages until the right-hand group is
 * enabled again, and checks the status text and the output file.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using ExcelMergeKeyWord.Source.Ui;
using ExcelMergeKeyWord.Source.View;
using Xunit;

namespace ExcelMergeKeyWord.Tests
{
    /// <summary>
    /// Opens the real window, so it needs a display (xvfb-run where there is none).
    /// </summary>
    public class FormTests
    {
        private static Control Find(Form form, string name)
        {
            // Passing true searches nested containers too; indexing the empty result throws, so a
            // renamed control fails the test here.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Start_shows_the_version_and_enables_only_the_key_word_tab()
        {
            using (var form = new FormMainUpd())
            {
                // Show raises the form's Load event before any assertion reads the title or the
                // controls.
                form.Show();

                // The title must end with " ver. " and the assembly version, so any text added
                // after it breaks this check.
                Assert.EndsWith(" ver. " + typeof(FormMainUpd).Assembly.GetName().Version, form.Text);
                Assert.True(Find(form, "_groupControLeft").Enabled);
                Assert.True(Find(form, "_buttonMerge").Enabled);
                Assert.False(Find(form, "_groupControlRegInfo").Enabled);
            }
        }

        [Fact]
        public void Merge_through_the_view_disables_the_groups_then_reports_success()
        {
            string keywords = MergeTests.WriteFile("keywords.csv", "laser");
            string dataFile = MergeTests.WriteFile("data.csv", "ID,Abstract,Thesaurus,Project Title", "1,laser,,");
            string outFile = Path.Combine(Path.GetDirectoryName(dataFile), "out.xls");
            using (var form = new FormMainUpd())
            {
                form.Show();
                // GetField returns null for an unknown name, so renaming the _view field makes
                // GetValue throw here.
                var view = (MainView)typeof(FormMainUpd)
                    .GetField("_view", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Control right = Find(form, "_groupControRight");

                // Merge returns while the merge is still running; the assertions below check the
                // busy state it leaves.
                view.Merge(keywords, dataFile, "Abstract", "Thesaurus", "Project Title", outFile);

                Assert.False(Find(form, "_groupControLeft").Enabled);
                Assert.False(right.Enabled);
                Assert.Equal(ProgressBarStyle.Marquee, ((ProgressBar)Find(form, "_progressBarMerge")).Style);
                var clock = Stopwatch.StartNew();
                // The right group is the last control the view enables again.
                while (!right.Enabled && clock.ElapsedMilliseconds < 60000)
                {
                    Application.DoEvents();
                }
                Assert.True(right.Enabled);
                // The label text is compared exactly, including its spelling.
                Assert.Equal("Merging successfuly", Find(form, "_labelStatus").Text);
                Assert.True(File.Exists(outFile));
            }
        }
    }
}
