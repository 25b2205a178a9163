/*
 * Makes a set of toolbar buttons act like radio buttons: checking one unchecks all the others. The
 * group hooks each button's CheckedChanged as buttons are added to the notifying list and unhooks
 * it as they are removed.
 */
using System;
using System.Windows.Forms;

namespace Basics
{
	public class ToolStripButtonGroup
	{
		protected NotifyingList<ToolStripButton> buttons;

        public NotifyingList<ToolStripButton> Buttons
		{
			get {
				return buttons;
			}
		}

		public ToolStripButtonGroup ()
		{
			buttons = new NotifyingList<ToolStripButton>();
			buttons.Changed += new ChangedEventHandler(buttons_Changed);
		}

		private void buttons_Changed(object sender, UpdateType e, object changedObject)
		{
			ToolStripButton b = (ToolStripButton) changedObject;
			if  (e==UpdateType.ADD) {
				b.CheckedChanged += new EventHandler(thisButton_CheckedChanged);
			} else if (e==UpdateType.REMOVE) {
				// Removing a new delegate works because delegates with the same target and method
				// are equal.
				b.CheckedChanged -= new EventHandler(thisButton_CheckedChanged);
			}
		}

		private void thisButton_CheckedChanged(object sender, EventArgs e)
		{
			ToolStripButton thisButton = (ToolStripButton) sender;
			// Unchecking the others raises their CheckedChanged too, but they are then unchecked,
			// so nothing further happens.
			if (thisButton.Checked) {
				foreach (ToolStripButton otherButton in buttons) {
					if (otherButton!=thisButton) {
						otherButton.Checked = false;
					}
				}
			}
		}
	}
}
