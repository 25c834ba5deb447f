using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// Pole tekstowe z liczbą: przecinek liczy się jak kropka, puste pole jako 0.
    /// </summary>
    public class DoubleTextBox : TextBox
    {
        public double DoubleValue
        {
            get
            {
                double value;
                // A failed parse leaves 0, so empty or malformed text reads as 0. "85,5" reads as
                // 85.5.
                double.TryParse(this.Text.Replace(',', '.'), NumberStyles.Float, AbstractDataModule.INV, out value);
                return value;
            }
        }
    }
}
