/*
 * Picks a control's background picture from a client id by looking it up in a fixed table of
 * embedded resource images. Any id that is not listed falls back to the first image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TypeTutor
{
    public static class BackgroundImageHelper
    {
        /// <summary>
        /// Ids 9 to 13 have no entry, so they fall back like any other unknown id; for example,
        /// clientId 10 gets bgFinal_1.
        /// </summary>
        private static readonly Dictionary<long, Image> BackgroundImages = new Dictionary<long, Image>
        {
            {1, Properties.Resources.bgFinal_1 },
            {2, Properties.Resources.bgFinal_2 },
            {3, Properties.Resources.bgFinal_3 },
            {4, Properties.Resources.bgFinal_4 },
            {5, Properties.Resources.bgFinal_5 },
            {6, Properties.Resources.bgFinal_6 },
            {7, Properties.Resources.bgFinal_7 },
            {8, Properties.Resources.bgFinal_8 },
            {14, Properties.Resources.bgFinal_14 },
            {15, Properties.Resources.bgFinal_15 },
        };

        public static void SetBackgroundImage(Control control, long clientId)
        {
            if (control == null)
                throw new ArgumentNullException(nameof(control));

            if (BackgroundImages.TryGetValue(clientId, out Image backgroundImage))
            {
                control.BackgroundImage = backgroundImage;
            }
            else
            {
                // The fallback is the same image that id 1 maps to.
                control.BackgroundImage = Properties.Resources.bgFinal_1;
            }
        }
    }
}
