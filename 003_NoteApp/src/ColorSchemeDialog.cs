/*
 * Lets the user pick colors for the ink panel and the 3D viewers, and applies each change at once
 * to the running app. The constructor registers four color buttons with UserPreferences; setting
 * ParentApp then restores saved colors. Each button's SelectedColorChanged handler pushes its
 * color into parentApp's input window, the open viewer windows or static defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Basics;

namespace NoteApp
{
    public partial class ColorSchemeDialog : Form
    {
        protected MainApp parentApp;

        public ColorSchemeDialog()
        {
            InitializeComponent();

            UserPreferences.Instance.AddControl(inkBackground, "SelectedColor", "Ink Background Color");
            UserPreferences.Instance.AddControl(inkColor, "SelectedColor", "Ink Color");
            UserPreferences.Instance.AddControl(background3D, "SelectedColor", "3D Background Color");
            UserPreferences.Instance.AddControl(annotInk, "SelectedColor", "Annotation Ink Color");
        }

        public MainApp ParentApp
        {
            set
            {
                // parentApp is set before saved preferences are applied because the change
                // handlers dereference it.
                parentApp = value;
                UserPreferences.Instance.UpdateAllToSavedPreferences();
            }
        }

        private void colorButton1_SelectedColorChanged(object sender, EventArgs e)
        {

        }

        private void inkBackground_SelectedColorChanged(object sender, EventArgs e)
        {
            parentApp._inputWindow.Input.InkPanelColor = inkBackground.SelectedColor;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Restores the same colors the designer assigns to these buttons initially.
            inkBackground.SelectedColor = Color.DimGray;
            inkColor.SelectedColor = Color.Beige;
            background3D.SelectedColor = Color.Black;
            chemInk.SelectedColor = Color.Azure;
            annotInk.SelectedColor = Color.YellowGreen;
        }

        private void inkColor_SelectedColorChanged(object sender, EventArgs e)
        {
            parentApp._inputWindow.Input.InkColor = inkColor.SelectedColor;
        }

        private void background3D_SelectedColorChanged(object sender, EventArgs e)
        {
            // Open viewers are recolored and re-rendered, and the color is also stored in the
            // static default.
            foreach (ViewerWindow w in parentApp.openViewerWindows)
            {
                w.Viewer.BackColor = background3D.SelectedColor;
                w.Viewer.renderScene(true);
            }
            ViewerWindow.DEFAULT_BACKGROUND_COLOR = background3D.SelectedColor;
        }

        private void chemInk_SelectedColorChanged(object sender, EventArgs e)
        {
            // The chem and annotation colors are static fields of InputControl, so the input
            // window is told to refresh its ink colors afterwards.
            InputSystem2D.InputControl.CHEM_MODE_COLOR = chemInk.SelectedColor;
            parentApp._inputWindow.Input.RefreshInkColors();
        }

        private void annotInk_SelectedColorChanged(object sender, EventArgs e)
        {
            InputSystem2D.InputControl.ANNOTATION_MODE_COLOR = annotInk.SelectedColor;
            parentApp._inputWindow.Input.RefreshInkColors();
        }
    }
}
