/*
 * Keeps a toolbar button in step with one InternalWindow by listening to its image, title and
 * activation events. The button mirrors the window's thumbnail and title, and is checked while the
 * window is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NoteApp
{
    /// <summary>
    /// The toolbar button of one MDI child: its thumbnail and title; a click activates it.
    /// </summary>
    internal class MdiToolStripItem : ToolStripButton
    {
        private InternalWindow mdiChild;

        public MdiToolStripItem(InternalWindow child)
        {
            mdiChild = child;
            // Starts from the child's current image and title; later changes arrive through the
            // handlers attached below.
            Image = child.Image;
            Text = child.Text;
            TextImageRelation = TextImageRelation.ImageAboveText;
            ImageScaling = ToolStripItemImageScaling.None;
            child.ImageChanged += new ImageChangedEventHandler(child_ImageChanged);
            child.TextChanged += new EventHandler(child_TextChanged);
            child.Activated += new EventHandler(child_Activated);
            child.Deactivate += new EventHandler(child_Deactivate);
        }

        public InternalWindow MdiChild
        {
            get { return mdiChild; }
        }

        private void child_ImageChanged(InternalWindow sender, Image newImage)
        {
            Image = newImage;
        }

        private void child_TextChanged(object sender, EventArgs e)
        {
            Text = mdiChild.Text;
        }

        private void child_Activated(object sender, EventArgs e)
        {
            // Checked tracks activation: it is on while this child is active and off once it
            // deactivates.
            Checked = true;
        }

        private void child_Deactivate(object sender, EventArgs e)
        {
            Checked = false;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A minimised child is restored to normal size first, so the click shows it before
            // activating it.
            if (mdiChild.WindowState == FormWindowState.Minimized)
                mdiChild.WindowState = FormWindowState.Normal;
            mdiChild.Show();
            mdiChild.Activate();
        }
    }
}
