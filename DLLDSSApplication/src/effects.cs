using System.Windows.Forms;
using System.Threading;

namespace DLLDSSApplication
{
    /// <summary>
    /// Fades block the UI thread with Thread.Sleep; the loop calls Refresh so each opacity step is
    /// painted before the next sleep.
    /// </summary>
    public class effects
    {
        public void fadein(Form ob)
        {
            ob.Opacity = 0;
            // Steps of 0.1 with 15 ms pauses take roughly 150 ms; floating-point accumulation may
            // stop just short of exactly 1.0, so full opacity is set after the loop.
            for (double b = 0.0; b <= 1.0; b += 0.1)
            {
                ob.Opacity = b;
                ob.Refresh();
                Thread.Sleep(15);
            }
            ob.Opacity = 1;
        }
        
        public void fadeout(Form ob)
        {
            ob.Opacity = 1;
            // Floating-point steps may end slightly above or below zero, so the last opacity set
            // may not be exactly 0.
            for (double b = 1.0; b >= 0; b -= 0.1)
            {
                ob.Opacity = b;
                ob.Refresh();
                Thread.Sleep(15);
            }
        }
    }
}
