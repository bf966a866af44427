/*
 * A date-time picker limited to time of day: HH:mm:ss display, spin buttons instead of a calendar,
 * 80 pixels wide.
 */
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.UserControls
{
    public class DateTimePicker_Time : DateTimePicker
    {
        public DateTimePicker_Time()
        {
            this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CustomFormat = "HH:mm:ss";
            this.ShowUpDown = true;
            this.Width = 80;
        }
    }
}
