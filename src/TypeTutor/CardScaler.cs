using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TypeTutor
{
    /// <summary>
    /// Fits a card panel, its children and their fonts into the space a form leaves between its
    /// top and bottom bars, keeping the card's proportions, and centres it there.
    /// </summary>
    public class CardScaler
    {
        private readonly Form form;
        private readonly Control card;
        private readonly Control topBar;
        private readonly Control bottomBar;
        private readonly Size designSize;
        private readonly Dictionary<Control, (Rectangle bounds, Font font)> design = new Dictionary<Control, (Rectangle, Font)>();

        private CardScaler(Form form, Control card, Control topBar, Control bottomBar)
        {
            this.form = form;
            this.card = card;
            this.topBar = topBar;
            this.bottomBar = bottomBar;
            designSize = card.Size;
            foreach (Control child in card.Controls)
            {
                design[child] = (child.Bounds, child.Font);
            }
        }

        /// <summary>
        /// Records the card as designed and scales it on every Load and Resize of the form.
        /// </summary>
        public static CardScaler Attach(Form form, Control card, Control topBar, Control bottomBar)
        {
            CardScaler scaler = new CardScaler(form, card, topBar, bottomBar);
            form.Load += (s, e) => scaler.Fit();
            form.Resize += (s, e) => scaler.Fit();
            return scaler;
        }

        private void Fit()
        {
            int width = form.ClientSize.Width;
            int height = form.ClientSize.Height - topBar.Height - bottomBar.Height;
            float scale = Math.Min((float)width / designSize.Width, (float)height / designSize.Height);
            // A minimised form has no room to fit the card in.
            if (scale <= 0)
            {
                return;
            }
            card.SuspendLayout();
            card.Size = new Size((int)(designSize.Width * scale), (int)(designSize.Height * scale));
            foreach (KeyValuePair<Control, (Rectangle bounds, Font font)> child in design)
            {
                Rectangle r = child.Value.bounds;
                Font f = child.Value.font;
                Font scaled = child.Key.Font;
                child.Key.Font = new Font(f.FontFamily, f.Size * scale, f.Style, f.Unit, f.GdiCharSet);
                // The font of an earlier fit is no longer used; the designed one is kept.
                if (scaled != f)
                {
                    scaled.Dispose();
                }
                child.Key.Bounds = new Rectangle((int)(r.X * scale), (int)(r.Y * scale), (int)(r.Width * scale), (int)(r.Height * scale));
            }
            card.Location = new Point((width - card.Width) / 2, topBar.Height + (height - card.Height) / 2);
            card.ResumeLayout();
            card.Visible = true;
            card.Invalidate();
        }
    }
}
