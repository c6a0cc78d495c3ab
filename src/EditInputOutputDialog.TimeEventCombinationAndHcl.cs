/*
 * Writes the two combo-box selections into the time event being edited, casting each selected
 * index to its enum; each handler does nothing while no instance is loaded and expects
 * current_instance to be a Time_event.
 */
using System;
using System.Windows.Forms;


namespace DLC02
{
    public partial class EditInputOutputDialog : Form
    {
        /**********************************************************************/
        private void TimeCombinaOutpActionCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index becomes the enum value directly, so the item order in the box
            // must match the order of the enum members.
            if (current_instance == null)
                return;
            ((Time_event)current_instance).time_Event_CombinaOupt_Action = (Time_event_CombinaOupt_action)TimeCombinaOutpActionCbox.SelectedIndex;
        }

        private void TimeHclEventActionCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (current_instance == null)
                return;
            ((Time_event)current_instance).time_Event_Hcl_Action = (Time_event_Hcl_action)TimeHclEventActionCbox.SelectedIndex;
        }
    }
}
