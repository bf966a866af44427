using System;

namespace Zalrilia.Windows.Forms.CSForm
{
    public static class DesignMode
    {
        /// <summary>
        /// Gets a value indicating whether [is design mode].
        /// </summary>
        /// <value><c>true</c> if [is design mode]; otherwise, <c>false</c>.</value>
        public static bool IsDesignMode
        {
            get
            {
                // Reports design mode only when the current AppDomain's friendly name is exactly
                // "DefaultDomain".
                return AppDomain.CurrentDomain.FriendlyName
                    .Equals("DefaultDomain");
            }
        }

    }
}
