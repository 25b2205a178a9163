/*
 * Binds six controls to static settings of ConformationBuilder4. The constructor first shows the
 * builder's current values, then hooks each control's change event to write its value straight
 * back, then registers the controls with UserPreferences. Nothing is stored in the dialog itself:
 * the builder's static fields are the only state, so every open copy of the dialog and every later
 * build see the same values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Basics;
using IM3Engine;

namespace NoteApp
{
    /// <summary>
    /// Options > Conformation Generation Options: the search knobs of the 3D builder, kept in the
    /// saved preferences. A change applies to the next 3D build.
    /// </summary>
    internal class ConformationParametersDialog : Form
    {
        private CheckBox searchDisabled = new CheckBox();
        private CheckBox heuristicsDisabled = new CheckBox();
        private CheckBox discrepancySearchDisabled = new CheckBox();
        private NumericUpDown buildSamples = new NumericUpDown();
        private NumericUpDown highPrioritySamples = new NumericUpDown();
        private NumericUpDown timeLimit = new NumericUpDown();

        public ConformationParametersDialog()
        {
            // Runs first because it sets each number box's range to 1 to 1000; assigning Value
            // outside a box's range throws, and the default maximum of 100 would reject larger
            // builder settings.
            InitializeComponent();

            searchDisabled.Checked = ConformationBuilder4.SEARCH_DISABLED;
            heuristicsDisabled.Checked = ConformationBuilder4.HEURISTICS_DISABLED;
            discrepancySearchDisabled.Checked = ConformationBuilder4.LIMITED_DISCREPANCY_SEARCH_DISABLED;
            // A builder value below 1 or above 1000 makes this setter throw
            // ArgumentOutOfRangeException, so the constructor fails.
            buildSamples.Value = ConformationBuilder4.BUILD_SAMPLES;
            highPrioritySamples.Value = ConformationBuilder4.HIGH_PRIORITY_SAMPLES_TO_TRY;
            // The limit is shown as total minutes, so a limit of 90 seconds loads as 1.5.
            timeLimit.Value = (decimal)ConformationBuilder4.HARD_TIME_LIMIT.TotalMinutes;

            // Attached only after the values above are loaded, so loading them writes nothing back
            // to the builder.
            searchDisabled.CheckedChanged += new EventHandler(searchDisabled_CheckedChanged);
            heuristicsDisabled.CheckedChanged += new EventHandler(heuristicsDisabled_CheckedChanged);
            discrepancySearchDisabled.CheckedChanged += new EventHandler(discrepancySearchDisabled_CheckedChanged);
            buildSamples.ValueChanged += new EventHandler(buildSamples_ValueChanged);
            highPrioritySamples.ValueChanged += new EventHandler(highPrioritySamples_ValueChanged);
            timeLimit.ValueChanged += new EventHandler(timeLimit_ValueChanged);

            UserPreferences.Instance.AddControl(searchDisabled, "Checked", "Conformation Search Disabled");
            UserPreferences.Instance.AddControl(heuristicsDisabled, "Checked", "Conformation Heuristics Disabled");
            UserPreferences.Instance.AddControl(discrepancySearchDisabled, "Checked", "Conformation Limited Discrepancy Search Disabled");
            UserPreferences.Instance.AddControl(buildSamples, "Value", "Conformation Build Samples");
            UserPreferences.Instance.AddControl(highPrioritySamples, "Value", "Conformation High Priority Samples");
            UserPreferences.Instance.AddControl(timeLimit, "Value", "Conformation Time Limit Minutes");
            List<object> controls = new List<object>();
            controls.Add(searchDisabled);
            controls.Add(heuristicsDisabled);
            controls.Add(discrepancySearchDisabled);
            controls.Add(buildSamples);
            controls.Add(highPrioritySamples);
            controls.Add(timeLimit);
            // Registered after the handlers are attached, so any value the preferences put into a
            // control reaches the builder through that control's handler.
            UserPreferences.Instance.UpdateListedPreferences(controls);
        }

        private void searchDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // A static field, so the change holds for every later build, not only one started from
            // this window.
            ConformationBuilder4.SEARCH_DISABLED = searchDisabled.Checked;
        }

        private void heuristicsDisabled_CheckedChanged(object sender, EventArgs e)
        {
            ConformationBuilder4.HEURISTICS_DISABLED = heuristicsDisabled.Checked;
        }

        private void discrepancySearchDisabled_CheckedChanged(object sender, EventArgs e)
        {
            ConformationBuilder4.LIMITED_DISCREPANCY_SEARCH_DISABLED = discrepancySearchDisabled.Checked;
        }

        private void buildSamples_ValueChanged(object sender, EventArgs e)
        {
            ConformationBuilder4.BUILD_SAMPLES = (int)buildSamples.Value;
        }

        private void highPrioritySamples_ValueChanged(object sender, EventArgs e)
        {
            ConformationBuilder4.HIGH_PRIORITY_SAMPLES_TO_TRY = (int)highPrioritySamples.Value;
        }

        private void timeLimit_ValueChanged(object sender, EventArgs e)
        {
            // Fractional minutes carry through the double conversion: 1.5 gives 90 seconds.
            ConformationBuilder4.HARD_TIME_LIMIT = TimeSpan.FromMinutes((double)timeLimit.Value);
        }

        /// <summary>
        /// Stacks the rows from the top: each check box takes 26 pixels, each label and number row
        /// 30, and OK sits 10 below the last row.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "Conformation Generation Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(340, 250);
            int y = 12;
            CheckBox[] boxes = { searchDisabled, heuristicsDisabled, discrepancySearchDisabled };
            foreach (CheckBox box in boxes)
            {
                box.Location = new Point(12, y);
                box.AutoSize = true;
                Controls.Add(box);
                y += 26;
            }
            searchDisabled.Text = "Disable the conformation search";
            heuristicsDisabled.Text = "Disable the search heuristics";
            discrepancySearchDisabled.Text = "Disable the limited discrepancy search";
            string[] labels = { "Build samples", "High priority samples to try", "Time limit (minutes)" };
            NumericUpDown[] numbers = { buildSamples, highPrioritySamples, timeLimit };
            for (int i = 0; i < numbers.Length; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                label.Location = new Point(12, y + 3);
                label.AutoSize = true;
                Controls.Add(label);
                numbers[i].Minimum = 1;
                numbers[i].Maximum = 1000;
                numbers[i].Location = new Point(240, y);
                numbers[i].Width = 80;
                Controls.Add(numbers[i]);
                y += 30;
            }
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(245, y + 10);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
